namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Game-wide values that the replies name.
	/// </summary>
	public class GameData
	{
		/// <summary>
		/// Where the season's game schedule stands.
		/// </summary>
		public enum ScheduleStatus
		{
		}
	}
}
