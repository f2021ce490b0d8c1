using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// The camp minigame and the practice board: their calls, their state and their resume files.
/// </summary>
public class PracticeServiceTests : ServiceTest
{
	private const string COMPLETE = "camp/complete";

	private void StartCampRound(CampService camp)
	{
		camp.Clear();
		bool started = false;
		camp.StartMinigame(7, 3, "top", () => started = true, metadata => Assert.Fail(metadata.error.message));
		Wait(() => started && MyUserData.Instance.physical == 25);
		// The app stops mid-round: only the saved file is left.
		StateManager.Instance.Clear();
	}

	[Fact]
	public void CampRoundStartedIsResumedFromItsSavedFileAndCompleted()
	{
		Start();
		var camp = CampServiceGenerated.New();
		StartCampRound(camp);

		Assert.True(CampService.TryResume());
		CampService.GetMinigameState().goalkeeperScore = 120;
		CampResultPageData page = null;
		camp.RequestMinigameResult(1, p => page = p, metadata => Assert.Fail(metadata.error.message));
		Wait(() => page != null);

		Assert.Equal("camp-token-1", Sent("POST", "camp/start")["camp_practice_token"]);
		Assert.Equal(new Dictionary<string, string> { { "camp_practice_token", "camp-token-1" }, { "camp_practice_score", "120" } }, Sent("POST", COMPLETE));
		Assert.Equal(120, page.basePoints);
		Assert.Equal(150, page.finalPoints);
		Assert.Equal(900, page.totalPoints);
		Assert.Equal(1, page.clearRank);
		Assert.Equal(700, MyUserData.Instance.coin);
		Assert.False(CampService.TryResume());
	}

	[Fact]
	public void FailedCampSubmitKeepsTheSavedRoundForARetry()
	{
		StartWith(("camp/prepare_start", Shipped("camp/prepare_start")), ("camp/start", Shipped("camp/start")));
		var camp = CampServiceGenerated.New();
		StartCampRound(camp);
		CampService.TryResume();
		Metadata failure = null;

		camp.RequestMinigameResult(1, page => Assert.Fail("no result expected"), metadata => failure = metadata);
		Wait(() => failure != null);

		Assert.True(CampService.TryResume());
		Assert.Equal("camp-token-1", CampService.GetMinigameState().initialData.GetToken());
		camp.Clear();
	}

	[Fact]
	public void PracticeCardIsTakenWithoutASuccessHandlerAndTheRoundIsSaved()
	{
		Start();
		var practice = PracticeServiceGenerated.New();
		practice.GetState().practiceToken = "practice-token-1";
		practice.GetState().gotCoin = 30;

		practice.GetCard(33, practice.GetState().practiceToken, null, metadata => Assert.Fail(metadata.error.message));
		Wait(() => MyUserData.Instance.GetItemHavingAmount(33) == 2);
		practice.SaveResumeData();

		Assert.Equal(new Dictionary<string, string> { { "item_id", "33" }, { "practice_token", "practice-token-1" } }, Sent("POST", "practice/get_card"));
		var saved = JsonExporter.ImportJsonFile<PracticeState>(ExportFileKey.PRACTICE_STATE);
		Assert.Equal("practice-token-1", saved.practiceToken);
		Assert.Equal(30, saved.gotCoin);
	}
}
