namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Minimum game record: schedule, league and status.
	/// </summary>
	public interface GameMinimumDataEntity : GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity
	{
        
		/// <summary>
		/// 状態
		/// </summary>
		/// <value>The status.</value>
		int status { get; set; }
	}
}
