/*
 * Describes an opponent in a practice mini game: its id, the practice it belongs to, the avatar
 * parts it wears and the game item it has equipped. The class stores these straight from JSON. The
 * list and the item are references that stay null when their keys are missing, so code that reads
 * the opponent must check them.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// ミニゲーム相手情報
    /// </summary>
	[Serializable]
	public abstract class PracticeMiniGameEnemyDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.IdentifiableEntity, Cyvarix.Models.Data.PracticeMiniGameEnemyDataEntity
	{
        public PracticeMiniGameEnemyDataGenerated ()
        {
        }

		/// <summary>
		/// ミニゲーム相手情報Id
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public virtual int id {
            get {
                return _id;
            } 
            set {
				_id = value;
            }
		}
		private int _id;

		/// <summary>
		/// 練習Id
		/// </summary>
		[JsonProperty(PropertyName = "practice_id")]
		public virtual int practiceId {
            get {
                return _practiceId;
            } 
            set {
				_practiceId = value;
            }
		}
		/// <summary>
		/// An int with no uniqueness check, so several opponents can name the same practice.
		/// </summary>
		private int _practiceId;

		/// <summary>
		/// 装備中のアバターパーツ
		/// </summary>
		[JsonProperty(PropertyName = "equipped_avatar_parts")]
		public virtual System.Collections.Generic.List<Cyvarix.Models.Data.EquippedAvatarPartData> equippedAvatarParts {
            get {
                return _equippedAvatarParts;
            } 
            set {
				_equippedAvatarParts = value;
            }
		}
		/// <summary>
		/// Holds the list Newtonsoft built from the JSON array, in payload order. An empty JSON
		/// array gives an empty list, which is distinct from the null left by a missing key.
		/// </summary>
		private System.Collections.Generic.List<Cyvarix.Models.Data.EquippedAvatarPartData> _equippedAvatarParts;

		/// <summary>
		/// 対戦相手の装備中のゲーム内のアイテム
		/// </summary>
		[JsonProperty(PropertyName = "equipped_game_item")]
		public virtual Cyvarix.Models.Data.EquippedGameItemData equippedGameItem {
            get {
                return _equippedGameItem;
            } 
            set {
				_equippedGameItem = value;
            }
		}
		private Cyvarix.Models.Data.EquippedGameItemData _equippedGameItem;
	}
}
