/*
 * Drives the camp minigame through start, a simulated app stop, resume from its saved file and
 * result submission. It also covers the practice card call and its saved resume state.
 * StartCampRound is shared: it clears the camp, starts a round, waits for the start's reply and
 * then clears StateManager, so only the exported file can restore the round. After a successful
 * result TryResume returns false; after a failed submit it still returns true with the same token.
 * The reward-animation test sets its own master data so ranks and crossed rewards can be worked
 * out by hand.
 */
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
		// Physical is zeroed so the wait below can tell when the start's reply has been applied,
		// at which point it reads 25.
		MyUserData.Instance.physical = 0;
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
		// The score is set on the resumed state and reaches the server as camp_practice_score 120.
		CampService.GetMinigameState().goalkeeperScore = 120;
		CampResultPageData page = null;
		camp.RequestMinigameResult(1, p => page = p, metadata => Assert.Fail(metadata.error.message));
		Wait(() => page != null);

		// The token from camp/start's reply must also be carried by camp/complete after the resume
		// from file.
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
		// Only the two start paths have replies, so camp/complete gets no answer and the submit
		// fails.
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
	public void CampResultAnimatesEachCrossedRewardThenTheNextAndRanksByTheEventsScoreTitle()
	{
		// Event 1 has title borders 0, 100 and 500, and event 2 has a border of 110. The round's
		// 120 points pass 100 but not 500, so the rank is title 2; event 2's border plays no part.
		// Total-point sections 21, 22 and 23 sit at 100, 200 and 300, with rewards of 1, 5 and 30.
		StartWith(("root/client_data_json", "{\"content\":{" +
				"\"event_score_titles\":[{\"event_id\":1,\"score_title\":1,\"score_border\":0},{\"event_id\":1,\"score_title\":2,\"score_border\":100},{\"event_id\":1,\"score_title\":3,\"score_border\":500},{\"event_id\":2,\"score_title\":4,\"score_border\":110}]," +
				"\"event_total_point_sections\":[{\"id\":21,\"event_id\":1,\"section_type\":1,\"point\":100},{\"id\":22,\"event_id\":1,\"section_type\":1,\"point\":200},{\"id\":23,\"event_id\":1,\"section_type\":1,\"point\":300}]," +
				"\"event_total_point_incentives\":[{\"event_total_point_section_id\":21,\"amount\":1},{\"event_total_point_section_id\":22,\"amount\":5},{\"event_total_point_section_id\":23,\"amount\":30}]}}"),
			("camp/prepare_start", Shipped("camp/prepare_start")), ("camp/start", Shipped("camp/start")),
			(COMPLETE, "{\"content\":{\"camp_practice_result\":{\"user_event_points\":[{\"type\":0,\"point\":120}],\"user_event_total_points\":[{\"type\":0,\"point\":250}]," +
				"\"user_incentives\":[{\"amount\":5}],\"user\":{\"id\":1001},\"player\":{\"id\":7}}}}"));
		bool loaded = false;
		RootServiceGenerated.New().ClientDataJson(() => loaded = true);
		Wait(() => loaded);
		var camp = CampServiceGenerated.New();
		StartCampRound(camp);
		CampService.TryResume();
		CampResultPageData page = null;

		camp.RequestMinigameResult(1, p => page = p, metadata => Assert.Fail(metadata.error.message));
		Wait(() => page != null);

		Assert.Equal(2, page.clearRank);
		Assert.False(page.allRewardsCompleted);
		Assert.Equal(2, page.rewardAnimations.Count);
		var crossed = page.rewardAnimations[0];
		// Before the round the total was 250 − 120 = 130, already past section 21. The crossed
		// entry goes from 70 left to section 22 (200 − 130) down to 0 and grants its 5.
		Assert.Equal((true, 70, 0, 5), (crossed.received, crossed.nextBpStart, crossed.nextBpEnd, crossed.reward.amount));
		var next = page.rewardAnimations[1];
		// The next entry is not yet reached. It goes from 100 left to section 23 (300 − 200) down
		// to 50 (300 − 250), with a reward of 30.
		Assert.Equal((false, 100, 50, 30), (next.received, next.nextBpStart, next.nextBpEnd, next.reward.amount));
	}

	[Fact]
	public void PracticeCardIsTakenWithoutASuccessHandlerAndTheRoundIsSaved()
	{
		Start();
		var practice = PracticeServiceGenerated.New();
		practice.GetState().practiceToken = "practice-token-1";
		practice.GetState().gotCoin = 30;

		// With no success handler, the test waits on item 33 reaching 2 to see that the card was
		// applied.
		practice.GetCard(33, practice.GetState().practiceToken, null, metadata => Assert.Fail(metadata.error.message));
		Wait(() => MyUserData.Instance.GetItemHavingAmount(33) == 2);
		// This writes the state, including the token and gotCoin set above, to the PRACTICE_STATE
		// export file that is read back below.
		practice.SaveResumeData();

		Assert.Equal(new Dictionary<string, string> { { "item_id", "33" }, { "practice_token", "practice-token-1" } }, Sent("POST", "practice/get_card"));
		var saved = JsonExporter.ImportJsonFile<PracticeState>(ExportFileKey.PRACTICE_STATE);
		Assert.Equal("practice-token-1", saved.practiceToken);
		Assert.Equal(30, saved.gotCoin);
	}
}
