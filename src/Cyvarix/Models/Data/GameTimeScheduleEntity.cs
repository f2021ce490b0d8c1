using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Lineup announcement time and kickoff time, both scheduled values.
	/// </summary>
	public interface GameTimeScheduleEntity
	{
        
		/// <summary>
		/// スタメン発表予定時刻
		/// </summary>
		/// <value>The lineup announce scheduled at.</value>
		DateTime announceStartingLineupAt { get; set; }

		/// <summary>
		/// キックオフ予定時刻
		/// </summary>
		/// <value>The kickoff scheduled at.</value>
		DateTime playAt { get; set; }
	}
}
