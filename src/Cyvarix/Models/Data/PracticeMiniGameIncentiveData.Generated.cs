/*
 * Carries a mini game reward: the score the user reached and the ids of the items to grant.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// ミニゲームインセンティブ
    /// </summary>
	[Serializable]
	public abstract class PracticeMiniGameIncentiveDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.PracticeMiniGameIncentiveDataEntity
	{
        public PracticeMiniGameIncentiveDataGenerated ()
        {
        }

		/// <summary>
		/// ユーザーの獲得スコア
		/// </summary>
		[JsonProperty(PropertyName = "score")]
		public virtual int score {
            get {
                return _score;
            } 
            set {
				_score = value;
            }
		}
		private int _score;

		/// <summary>
		/// 付与するアイテムのId
		/// </summary>
		[JsonProperty(PropertyName = "item_ids")]
		public virtual System.Collections.Generic.List<int> itemIds {
            get {
                return _itemIds;
            } 
            set {
				_itemIds = value;
            }
		}
		/// <summary>
		/// A List&lt;int&gt;, so an id that appears twice in the payload is kept twice. An empty
		/// array gives an empty list, and a missing key leaves null.
		/// </summary>
		private System.Collections.Generic.List<int> _itemIds;
	}
}
