/*
 * A popup window that shows a team summary, with an optional button that opens the team's home
 * scene. Open packs its arguments into a Param and adds the window as a scene. InitWithParam
 * passes that Param to the team view and keeps the team id for the detail button. Init gives the
 * view a cached asset bundle context, which Format releases along with the coach icon.
 */
using System.Collections.Generic;
using Beltelio.Assets;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;

public class TeamSimpleDialogWindow : WindowSceneRoot
{
    [SerializeField]
    private TeamDataView _teamDataView;

    [SerializeField]
    private ButtonBase _detailButton;

    /// <summary>
    /// Carries the arguments from Open to InitWithParam; each value is set once in the constructor
    /// and is read-only outside it.
    /// </summary>
    public class Param
    {
        public TeamMinimumData teamData { get; private set; }

        public int? teamMemberNum { get; private set; }

        public BlockMinimumData blockData { get; private set; }

        public LeagueMinimumData leagueData { get; private set; }

        public SeasonTeamRankingMinimumData seasonTeamRankingData { get; private set; }

        // 責任者情報
        public CoachData coachData { get; private set; }

        // 責任者の装備済みパーツ
        public List<EquippedAvatarPartData> teamCoacAvatarParts { get; private set; }

        //Detailボタンの表示フラグ
        public bool useDetailButton { get; private set; }

        public Param(
            TeamMinimumData teamData,
            int? teamMemberNum = null,
            BlockMinimumData blockData = null,
            LeagueMinimumData leagueData = null,
            SeasonTeamRankingMinimumData seasonTeamRankingData = null,
            CoachData coachData = null,
            List<EquippedAvatarPartData> teamCoacAvatarParts = null,
            bool useDetailButton = true)
        {
            this.teamData = teamData;
            this.teamMemberNum = teamMemberNum;
            this.blockData = blockData;
            this.leagueData = leagueData;
            this.seasonTeamRankingData = seasonTeamRankingData;
            this.coachData = coachData;
            this.teamCoacAvatarParts = teamCoacAvatarParts;
            this.useDetailButton = useDetailButton;
        }
    }

    private long _teamId;

    public static void Open(
        TeamMinimumData teamData,
        int? teamMemberNum = null,
        BlockMinimumData blockData = null,
        LeagueMinimumData leagueData = null,
        SeasonTeamRankingMinimumData seasonTeamRankingData = null,
        CoachData coachData = null,
        List<EquippedAvatarPartData> teamCoacAvatarParts = null,
        bool useDetailButton = true)
    {
        // A league is taken from the block only when none was passed, so an explicitly passed
        // league always wins.
        if (leagueData == null && blockData != null)
        {
            leagueData = blockData.GetLeagueData();
        }

        var manager = SceneManager.Instance;
        var sceneParam = new Param(teamData, teamMemberNum, blockData, leagueData, seasonTeamRankingData, coachData, teamCoacAvatarParts, useDetailButton);
        manager.AddScene<TeamSimpleDialogWindow>(null, sceneParam);
    }

    public override void Init()
    {
        _teamDataView.SetContext(AssetBundleManager.GetContext(AssetBundleLoadOptions.Cache));
        base.Init();
    }

    public override void Format()
    {
        _teamDataView.ReleaseContext();
        _teamDataView.ReleaseTeamCoachIcon();
        base.Format();
    }

    public override void InitWithParam(object sceneParam)
    {
        base.InitWithParam(sceneParam);

        // The cast needs a Param as built by Open, and teamData must be non-null because its id is
        // read below.
        var param = (Param)sceneParam;

        _teamDataView.SetData(param.teamData, param.teamMemberNum, param.leagueData, param.blockData, param.seasonTeamRankingData, param.coachData, param.teamCoacAvatarParts);

        _teamId = param.teamData.id;


        // Only the button's enabled state follows the flag.
        _detailButton.isEnabled = param.useDetailButton;
    }

    public void OnClickCloseButton()
    {
        Close();
    }

    public void OnClickDetailButton()
    {
        TeamHomeParam parameter = TeamHomeParam.CreateParam (_teamId);
        // Opens the team home for the id saved in InitWithParam; this window is not closed here.
        TeamHomeScene.Change(parameter);
    }

    public override bool TryClose()
    {
        // Every close request is accepted: the window closes and true is returned.
        Close();

        return true;
    }
}
