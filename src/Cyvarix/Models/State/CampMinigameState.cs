using System.Collections.Generic;
using Cyvarix.Const;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.State
{
	/// <summary>
	/// The running camp minigame round, shared through StateManager.
	/// </summary>
	public class CampMinigameState
	{
		public CampMinigameInitialData initialData;
		public AbilityType selectedAbility;
		public int goalkeeperScore;
		/// <summary>
		/// The event's BP reward sections, cached for the round.
		/// </summary>
		public List<EventTotalPointSectionData> rewardBpSections;

		/// <summary>
		/// Drops the round's data, score and cached sections; the ability chosen for the next round
		/// stays.
		/// </summary>
		public void Reset()
		{
			initialData = null;
			goalkeeperScore = 0;
			rewardBpSections = null;
		}
	}
}
