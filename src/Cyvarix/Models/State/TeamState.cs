namespace Cyvarix.Models.State
{
	/// <summary>
	/// What the team screens share while the game runs.
	/// </summary>
	public class TeamState
	{
		public TeamTimelineState timelineData = new TeamTimelineState();
	}
}
