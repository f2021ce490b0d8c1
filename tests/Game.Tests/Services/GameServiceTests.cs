/*
 * Calls five game-side services against the shipped server replies. Each test checks what the
 * callback hands on and which parameters reached the server. Each one starts a logged-in session
 * and waits until its callback has filled a local before comparing.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// The game side's calls: formation vote, position wishes, an NPC's profile, the tournament board.
/// </summary>
public class GameServiceTests : ServiceTest
{
	[Fact]
	public void FormationVoteHandsOnTheVotesTheServerKept()
	{
		Start();
		List<int> voted = null;
		int? mine = null;

		// The callback's first argument is the user's own vote and the second the ids from the
		// reply. The list is compared with the reply's 1 and 3, not built from the vote.
		FieldFormationServiceGenerated.New().Vote(3, (my, ids) => { mine = my; voted = ids; });
		Wait(() => voted != null);

		Assert.Equal(3, mine);
		Assert.Equal(new[] { 1, 3 }, voted);
		Assert.Equal(new Dictionary<string, string> { { "field_formation_id", "3" } }, Sent("POST", "field_formation/vote"));
	}

	[Fact]
	public void PositionWishSubmitSendsTheGameAndPositions()
	{
		Start();
		List<int> kept = null;

		GameServiceGenerated.New().GamePositionWishSubmit(5001, new List<int> { 2 }, ids => kept = ids);
		Wait(() => kept != null);

		Assert.Equal(new[] { 2 }, kept);
		// A list argument goes out under its name with [] appended, so the single id 2 arrives as
		// one position_ids[] entry.
		Assert.Equal(new Dictionary<string, string> { { "game_id", "5001" }, { "position_ids[]", "2" } }, Sent("POST", "game/game_position_wish_submit"));
	}

	[Fact]
	public void PositionTypeWishGivesBackTheSubmittedType()
	{
		Start();
		PositionTypeExt.PositionType? kept = null;

		PositionTypeWishServiceGenerated.New().Submit(PositionTypeExt.PositionType.NonPosition, type => kept = type, metadata => Assert.Fail(metadata.error.message));
		Wait(() => kept != null);

		Assert.Equal(PositionTypeExt.PositionType.NonPosition, kept);
		// The enum reaches the server as its number: NonPosition is sent as position_type 1.
		Assert.Equal(new Dictionary<string, string> { { "position_type", "1" } }, Sent("POST", "position_type_wish/submit"));
	}

	[Fact]
	public void NpcProfileHandsOnPlayerAndTeam()
	{
		Start();
		ProfilePlayerSimpleData player = null;
		TeamMinimumData team = null;

		GameNpcServiceGenerated.New().ProfileSimple(9001, (p, t) => { player = p; team = t; });
		// Waiting on team alone is enough because both locals are set in the same callback.
		Wait(() => team != null);

		Assert.Equal("Npc Striker", player.name);
		Assert.Equal("Npc United", team.name);
		Assert.Equal(new Dictionary<string, string> { { "user_id", "9001" } }, Sent("GET", "game_npc/profile_simple"));
	}

	[Fact]
	public void TournamentBoardHandsOnGamesAndEntries()
	{
		Start();
		List<TournamentEntryTeamData> entries = null;
		List<TournamentGameSummaryData> games = null;

		TournamentServiceGenerated.New().Board(4, 12, (g, e) => { games = g; entries = e; });
		Wait(() => entries != null);

		Assert.Single(games);
		// Reading place from each entry checks both the order and the content of the list.
		Assert.Equal(new[] { 1, 2 }, entries.ConvertAll(e => e.place));
		Assert.Equal(new Dictionary<string, string> { { "league_id", "4" }, { "season_id", "12" } }, Sent("GET", "tournament/board"));
	}
}
