/*
 * Plain holder with no methods, so whatever builds the page must fill each public field itself.
 * The point totals are long, the two bonus fields are int percentages, and playerBefore keeps the
 * player as it was before the round.
 */
using System.Collections.Generic;
using Cyvarix.Const;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.State
{
	/// <summary>
	/// What the camp result page shows after a round.
	/// </summary>
	public class CampResultPageData
	{
		public int abilityPoint;
		public bool allRewardsCompleted;
		public long basePoints;
		public CheerData cheerData;
		public int clearRank;
		public CampPracticeDropItemData dropItem;
		public long finalPoints;
		public int itemBonusPercentage;
		public int neededPhysical;
		public PlayerLargeData playerBefore;
		public List<CampPlayerMinimumData> recentPlayedMembers;
		public List<CampRewardAnimationData> rewardAnimations;
		public AbilityType selectedAbilityType;
		public int teamMemberBonusPercentage;
		public long totalPoints;
		public int userRank;
	}
}
