using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamCoachLargeData : TeamCoachLargeDataGenerated
	{
		/// <summary>
		/// The coach's master record.
		/// </summary>
		public CoachData GetCoachData()
		{
			return MasterDataManager.GetCoach(coachId);
		}
	}
}
