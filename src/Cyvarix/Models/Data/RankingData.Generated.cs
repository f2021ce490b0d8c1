/*
 * Holds a ranking entry's sort key and rank, both ints read from JSON. They are separate fields,
 * so entries sorted by sortOrder need not have their rank values in the same order, and ties in
 * rank are stored as given.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// ランキングデータ
    /// </summary>
	[Serializable]
	public abstract class RankingDataGenerated : Cyvarix.Models.Data.AbstractEntity, Cyvarix.Models.Data.RankingDataEntity, Cyvarix.Models.Data.SortableEntity
	{
        public RankingDataGenerated ()
        {
        }

		/// <summary>
		/// ソートキー
		/// </summary>
		[JsonProperty(PropertyName = "sort_order")]
		public virtual int sortOrder {
            get {
                return _sortOrder;
            } 
            set {
				_sortOrder = value;
            }
		}
		private int _sortOrder;

		/// <summary>
		/// 順位
		/// </summary>
		[JsonProperty(PropertyName = "rank")]
		public virtual int rank {
            get {
                return _rank;
            } 
            set {
				_rank = value;
            }
		}
		private int _rank;
	}
}
