using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// The header over the scout screens: the team's name, its rank this season and its number of
/// members.
/// </summary>
public class ScoutHeaderController : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private UILabel _teamName;

	[SerializeField]
	private UILabel _rank;

	[SerializeField]
	private UILabel _memberNum;

	/// <summary>
	/// A team without a ranking, or ranked zero, shows a dash for its rank.
	/// </summary>
	public void SetUp(TeamDetailData teamData, SeasonTeamRankingMinimumData seasonTeamRanking, int memberNum)
	{
		_teamName.text = teamData.fullName;
		_rank.text = seasonTeamRanking != null && seasonTeamRanking.rank != 0 ? seasonTeamRanking.rank.ToString() : "–";
		_memberNum.text = memberNum.ToString();
	}
}
