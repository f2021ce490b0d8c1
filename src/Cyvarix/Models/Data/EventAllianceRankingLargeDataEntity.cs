namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Alliance ranking row with a long point total and its point type.
	/// </summary>
	public interface EventAllianceRankingLargeDataEntity : RankingDataEntity, SortableEntity
	{
		long point { get; set; }
		Const.EventPointType pointType { get; set; }
	}
}
