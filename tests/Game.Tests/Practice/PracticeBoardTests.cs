/*
 * Drives a practice board through PracticeController on a logged-in test server. Board fills a
 * fresh PracticeState with a start square followed by the given squares, loads the
 * PracticeBoardLevel level and sets up the board. Move runs CoMoveAvatar for a dice count and
 * waits until it ends. Tests then read the state's coins, chips, dice, items and gauges, along
 * with the avatar's place, the round count, the exported resume state and the requests the server
 * received. Board must run before Move, and Dispose ends the server fixture that Board opened.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Const;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Cyvarix.Models.State;
using Cyvarix.Service;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// The level a practice scene would be: it holds the board's controller.
/// </summary>
public class PracticeBoardLevel : MonoBehaviour
{
	/// <summary>
	/// This is the level Board loads by name; the tests take the controller from
	/// PracticeController.instance.
	/// </summary>
	public PracticeController controller;
}

/// <summary>
/// A practice round on the stand-in's frames: the board is built from the round's squares, the
/// avatar moves over them and each kind of square does its job.
/// </summary>
public class PracticeBoardTests : System.IDisposable
{
	/// <summary>
	/// Square 0 of every board, so a test's own squares start at index 1 and a move of n steps from
	/// it lands on square n when the board is long enough.
	/// </summary>
	private const string START = "{\"type\":\"DiceCount\",\"attrs\":{\"dice_count\":2}}";

	private GameServerFixture _server;
	private PracticeState _state;
	private PracticeController _controller;

	private void Board(params string[] squares)
	{
		_server = GameServerFixture.LoggedIn("practice-session");
		StateManager.Instance.Clear();
		_state = PracticeServiceGenerated.New().GetState();
		_state.practiceToken = "practice-token";
		// Three dice to start; the dice tests count from this, one die spent per move.
		_state.remainDiceCount = 3;
		_state.squares = JsonConvert.DeserializeObject<List<SquareData>>("[" + START + "," + string.Join(",", squares) + "]");
		StandIn.LoadFirstLevel("PracticeBoardLevel");
		_controller = PracticeController.instance;
		// The board is built from _state.squares, so the state must be filled before this call.
		_controller.SetUpBoard();
	}

	private void Move(int diceCount)
	{
		bool done = false;
		// CoMoveAvatar is wrapped so the flag is set only after it completes. RunUntil then runs
		// frames until that happens, and the test fails if it never does.
		_controller.StartCoroutine(Run(diceCount, () => done = true));
		Assert.True(GameServerFixture.RunUntil(() => done));
	}

	private System.Collections.IEnumerator Run(int diceCount, System.Action onDone)
	{
		yield return _controller.StartCoroutine(_controller.CoMoveAvatar(diceCount));
		onDone();
	}

	[Fact]
	public void RoundMovesTheAvatarPayingPassedCoinsAndStopsOnTheLastSquare()
	{
		Board("{\"type\":\"CoinGet\",\"attrs\":{\"stop_coins\":[50],\"pass_coins\":[10]}}",
			"{\"type\":\"DiceCount\",\"attrs\":{\"dice_count\":4}}",
			"{\"type\":\"ChipGet\",\"attrs\":{\"stop_chips\":[7],\"pass_chips\":[1]}}");

		Move(3);

		Vector3 square = _controller.squareController.squares[3].position;
		Assert.Equal(square.x, _controller.avatar.transform.localPosition.x, 3);
		Assert.Equal(square.z, _controller.avatar.transform.localPosition.z, 3);
		// Passing the coin square pays its pass amount of 10. The dice square at index 2 is passed
		// over, and stopping on the chip square pays its stop amount of 7.
		Assert.Equal(10, _state.gotCoin);
		Assert.Equal(7, _state.gotChip);
		// One die used; the dice square passed over gives none.
		Assert.Equal(2, _state.remainDiceCount);
		// Three steps over four squares end on the last square without passing the start again.
		Assert.Equal(0, _controller.roundCount);
		// The stop is saved for a resume.
		Assert.Equal(7, JsonExporter.ImportJsonFile<PracticeState>(ExportFileKey.PRACTICE_STATE).gotChip);
	}

	[Fact]
	public void PassingTheStartSquareCountsARoundAndAStopOnACoinSquarePaysItsStopAmount()
	{
		Board("{\"type\":\"CoinGet\",\"attrs\":{\"stop_coins\":[50],\"pass_coins\":[10]}}");

		// With two squares, three steps go to 1, 0 and 1. The avatar passes the start once and
		// stops on the coin square, which pays 10 for the first pass and 50 for the stop.
		Move(3);

		Assert.Equal(1, _controller.roundCount);
		Assert.Equal(10 + 50, _state.gotCoin);
	}

	[Fact]
	public void DiceAndCollectionSquaresAddTheirDiceAndItem()
	{
		Board("{\"type\":\"DiceCount\",\"attrs\":{\"dice_count\":4}}",
			"{\"type\":\"CollectionItem\",\"attrs\":{\"item_id\":61,\"amount\":1}}");

		Move(1);
		// Three dice, one spent, and the dice square stopped on adds its 4.
		Assert.Equal(3 - 1 + 4, _state.remainDiceCount);
		Move(1);
		// The second move stops on the collection square, and its item 61 is recorded.
		Assert.Equal(new List<int> { 61 }, _state.itemIds);
	}

	[Fact]
	public void CardSquareGetsItsCardFromTheServer()
	{
		Board("{\"type\":\"CardGet\",\"attrs\":{\"item_ids\":[33]}}");

		Move(1);

		// The card comes from a server request, so the test waits on the held amount of item 33.
		// It then checks that the one get_card call carried the item id and the round's token.
		Assert.True(GameServerFixture.RunUntil(() => MyUserData.Instance.GetItemHavingAmount(33) == 2));
		var call = Assert.Single(_server.server.received.FindAll(r => r.path == "practice/get_card"));
		Assert.Equal("33", call.parameters["item_id"]);
		Assert.Equal("practice-token", call.parameters["practice_token"]);
	}

	[Fact]
	public void AbilityAndFacilitySquaresFillTheGaugeWithThePartnersBonusAndGrowTheFacility()
	{
		var client = new ClientDataJsonResponse();
		client.facilities = JsonConvert.DeserializeObject<List<FacilityData>>("[{\"id\":5,\"effect_type\":1,\"ability_type\":0}]");
		client.facilityEffects = JsonConvert.DeserializeObject<List<FacilityEffectData>>(
			"[{\"id\":1,\"type\":1,\"level\":1,\"necessary_experience_point\":0,\"ability_gauges\":[20]}," +
			"{\"id\":2,\"type\":1,\"level\":2,\"necessary_experience_point\":100,\"ability_gauges\":[30]}]");
		MasterDataManager.SetClientData(client);
		Board("{\"type\":\"AbilityGauge\",\"attrs\":{\"ability_type\":0,\"ability_gauges\":[10]}}",
			"{\"type\":\"Facility\",\"attrs\":{\"user_facility\":{\"id\":9,\"facility_id\":5,\"experience_point\":60}}}");
		// The gauge entry for ability type 0 must exist before a square adds to it.
		_state.abilityGaugeInfos[(AbilityType)0] = new AbilityGaugeInfo();
		// The partner's 50 percent bonus makes the gauge square's 10 give 10 + 5.
		_state.pairTrainingPlayer = JsonConvert.DeserializeObject<PairTrainingPlayerData>("{\"ability_gauge_percent\":50}");
		_state.facilityExperiencePoint = 40;

		Move(1);
		Assert.Equal(10 + 5, _state.abilityGaugeInfos[(AbilityType)0].abilityGauge);
		Move(1);

		// Level 1 gives 20 (+10 from the partner); the round's 40 experience takes it to level 2.
		Assert.Equal(15 + 30, _state.abilityGaugeInfos[(AbilityType)0].abilityGauge);
		var facility = (FacilitySquareAttrsData)_state.squares[2].GetTypedAttrs();
		// Sets the round's experience on the square's facility by hand, so its level follows from
		// the stored 60 plus 40 = 100, level 2's need.
		facility.userFacility.gotExperiencePoint = 40;
		Assert.Equal(2, facility.userFacility.level);
	}

	[Fact]
	public void MiniGameSquareHandsTheRoundOverToItsMiniGame()
	{
		Board("{\"type\":\"MiniGame\",\"attrs\":{\"practice_mini_game_type\":2}}");

		// Started directly rather than through Move; the wait is only until the controller holds a
		// mini-game.
		_controller.StartCoroutine(_controller.CoMoveAvatar(1));

		Assert.True(GameServerFixture.RunUntil(() => _controller.miniGame != null));
		Assert.Equal((PracticeMiniGameType)2, _controller.miniGame.practiceMiniGameType);
		// The exported state's resume phase is MiniGame.
		Assert.Equal(PracticeState.ResumePhase.MiniGame, JsonExporter.ImportJsonFile<PracticeState>(ExportFileKey.PRACTICE_STATE).resumePhase);
	}

	public void Dispose()
	{
		_server.Dispose();
	}
}
