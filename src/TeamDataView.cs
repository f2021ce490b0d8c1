/*
 * Fills a team summary panel from several pieces of optional data. A null piece hides its section
 * or shows a dash instead of a number. The two SetData overloads differ only in how the coach is
 * given, and both end in SetTeamCoachData with a CoachData and avatar parts. SetContext hands the
 * asset context to the emblem icon, and ReleaseContext clears the emblem's resource and detaches
 * it.
 */
using UnityEngine;
using Cyvarix.Models.Data;
using System.Collections.Generic;
using Beltelio.Assets;
using Cyvarix;

public class TeamDataView : Beltelio.Scene.BaseScript
{
	[SerializeField] private UILabel _teamName;
	[SerializeField] private TeamEmblemIcon _teamEmblemIcon;
	[SerializeField] private CountryIcon _teamCountryIcon;
	[SerializeField] private NumberImage _numOfMember;
	[SerializeField] private GameObject _leagueRoot;
	[SerializeField] private UILabel _leagueName;
	[SerializeField] private GameObject _blockRoot;
	[SerializeField] private UILabel _groupName;
	[SerializeField] private NumberImage _ranking;
	[SerializeField] private GameObject _teamCoachRoot;
	[SerializeField] private UISprite _teamCoachBackground;
	[SerializeField] private UILabel _teamCoachStrategyTypeName;
	[SerializeField] private AvatarIcon _teamCoachIcon;

	private IContext _context;

	public void SetContext(IContext context)
	{
		_teamEmblemIcon.context = context;
	}

	/// <summary>
	/// The emblem is cleared before its context is dropped, and _context is unloaded only if it is
	/// set.
	/// </summary>
	public void ReleaseContext()
	{
		_teamEmblemIcon.ClearResource();
		_teamEmblemIcon.context = null;
		if (_context != null) {
			_context.UnloadAssets();
			_context = null;
		}
	}

	public void SetData(TeamMinimumData teamData, int? teamMemberNum = null, LeagueMinimumData leagueData = null, BlockMinimumData blockData = null, SeasonTeamRankingMinimumData seasonTeamRankingData = null, TeamCoachLargeData teamCoachData = null)
	{
		SetTeamData (teamData);
		SetTeamMemberNum (teamMemberNum);
		SetLeagueData (leagueData);
		SetBlockData (blockData);
		SetRankingData (seasonTeamRankingData);
		SetTeamCoachData (teamCoachData);
	}

	public void SetData(TeamMinimumData teamData, int? teamMemberNum = null, LeagueMinimumData leagueData = null, BlockMinimumData blockData = null, SeasonTeamRankingMinimumData seasonTeamRankingData = null, CoachData coachData = null, List<EquippedAvatarPartData> teamCoacAvatarParts = null)
	{
		SetTeamData (teamData);
		SetTeamMemberNum (teamMemberNum);
		SetLeagueData (leagueData);
		SetBlockData (blockData);
		SetRankingData (seasonTeamRankingData);
		SetTeamCoachData (coachData, teamCoacAvatarParts);
	}

	public virtual void SetTeamData(TeamMinimumData teamData)
	{
		_teamName.text = teamData.fullName;
		SetTeamEmblemData (teamData.teamEmblem);
		_teamCountryIcon.countryId = teamData.countryId;
		// The country icon is hidden when the team has no country id, though the id is still
		// assigned.
		_teamCountryIcon.gameObject.SetActive(teamData.HasCountryId());
	}

	public void SetTeamEmblemData(TeamEmblemMinimumData teamEmblemData)
	{
		_teamEmblemIcon.SetData(teamEmblemData);
	}

	public void SetTeamMemberNum(int? teamMemberNum)
	{
		if (teamMemberNum.HasValue) {
			_numOfMember.SetNumber (teamMemberNum.Value);
		} else {
			// A missing member count shows an en dash instead of a number.
			_numOfMember.SetNumberFormat("–");
		}
	}

	public void SetLeagueData(LeagueMinimumData leagueData)
	{
		if (leagueData != null) {
			_leagueRoot.SetActive (true);
			_leagueName.text = leagueData.name;
		} else {
			_leagueRoot.SetActive (false);
		}
	}

	public void SetBlockData(BlockMinimumData blockData)
	{
		if (blockData != null) {
			_blockRoot.SetActive (true);
			// The block name goes into the localized group-name format as {0}.
			_groupName.text = string.Format(Localization.instance.Get("team_simple_dialog_group_name_format"), blockData.name);
		} else {
			_blockRoot.SetActive (false);
		}
	}

	public void SetRankingData(SeasonTeamRankingMinimumData seasonTeamRankingData)
	{
		// A rank of 0 counts as unranked and shows the dash, the same as null data.
		if (seasonTeamRankingData != null && seasonTeamRankingData.rank != 0) {
			_ranking.SetNumber (seasonTeamRankingData.rank);
		} else {
			_ranking.SetNumberFormat ("–");
		}
	}

	public void SetTeamCoachData(TeamCoachLargeData teamCoachData)
	{
		if (teamCoachData != null) {
			// This unpacks the large coach data into its coach data and avatar parts, and a null
			// routes to the hiding branch.
			SetTeamCoachData(teamCoachData.GetCoachData(), teamCoachData.avatarParts);
		} else {
			SetTeamCoachData(null, null);
		}
	}

	public void SetTeamCoachData(CoachData coachData, List<EquippedAvatarPartData> teamCoachAvatarParts)
	{
		// A null coach hides the whole coach section without looking at the avatar parts.
		if (coachData == null)
		{
			_teamCoachRoot.SetActive (false);
			return;
		}

		_teamCoachRoot.SetActive (true);
		_teamCoachStrategyTypeName.text = coachData.GetTypeName();
		_teamCoachStrategyTypeName.color = coachData.GetTypeColor();
		_teamCoachBackground.color = coachData.GetTypeColor();

		// Without avatar parts only the avatar is hidden, and the type name and colors are still
		// shown.
		if (teamCoachAvatarParts == null)
		{
			_teamCoachIcon.gameObject.SetActive(false);
		} else {
			// The pause animation comes from the coach type, so the icon is posed by strategy
			// type.
			AnimatorObject.PauseAnimationData animationData = coachData.GetTypePauseAnimationData();
			HeadCoachAvatar3DData headCoachAvatarData = new HeadCoachAvatar3DData ();
			headCoachAvatarData.SetPartRenderDataByEquippedAvatar (teamCoachAvatarParts);
			// Strategy-type render data is applied after the equipped parts.
			headCoachAvatarData.SetPartRenderDataByStrategyType (coachData.strategyType);

			_teamCoachIcon.gameObject.SetActive(true);
			_teamCoachIcon.SetUpAsHeadCoach(headCoachAvatarData, animationData.animationHashId, animationData.normalizedTime);
		}
	}

	/// <summary>
	/// Clears the coach avatar icon, separately from the asset context released in ReleaseContext.
	/// </summary>
	public void ReleaseTeamCoachIcon() {
		_teamCoachIcon.Clear();
	}
}
