using Cyvarix.Logic;
using Cyvarix.Models.State;

namespace Cyvarix.Service
{
	/// <summary>
	/// The team's client side; its state holds what the team screens share.
	/// </summary>
	public class TeamService : TeamServiceGenerated
	{
		/// <summary>
		/// Creates and registers the state lazily, so callers never get null.
		/// </summary>
		public TeamState GetState()
		{
			var state = StateManager.Instance.GetState<TeamState>();
			if (state == null)
			{
				state = new TeamState();
				StateManager.Instance.SetState(state);
			}
			return state;
		}
	}
}
