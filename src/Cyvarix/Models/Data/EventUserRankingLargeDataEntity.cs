namespace Cyvarix.Models.Data
{
	/// <summary>
	/// User ranking row with a long point total and its point type.
	/// </summary>
	public interface EventUserRankingLargeDataEntity : RankingDataEntity, SortableEntity
	{
        
		/// <summary>
		/// 獲得ポイント
		/// </summary>
		/// <value>The point.</value>
		long point { get; set; }

		/// <summary>
		/// ポイント種別
		/// </summary>
		/// <value>The point type.</value>
		Const.EventPointType pointType { get; set; }
	}
}
