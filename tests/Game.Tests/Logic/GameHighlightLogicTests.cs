/*
 * Feeds GameHighlightLogic.Highligit a hand-built list of normal turns and checks what it keeps
 * and flags. Highligit works on the list in place: it removes turns and sets flags on those left.
 * The test then reads both back by seq.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvarix.Models.Data;
using Xunit;

public class GameHighlightLogicTests
{
	private const long Me = 5;

	private static GameTurnNormalData Turn(int seq, string type, string state, bool top, long offensePlayerId = 0)
	{
		// The type argument goes into state and the state argument into innerState. Only an
		// offense player is recorded, and only when its id is non-zero.
		var turn = new GameTurnNormalData { seq = seq, state = type, innerState = state, isHighlightTopTurn = top };
		turn.actionPlayers = new List<GameActionPlayerData>();
		if (offensePlayerId != 0)
		{
			turn.actionPlayers.Add(new GameActionPlayerData { playerId = offensePlayerId, role = (int)GameActionPlayerData.Role.OffensePlayer });
		}
		return turn;
	}

	// A game whose kick-off, the player's own dribble and a goal make the highlights: the pass
	// between them that the player takes no part in (7, 8) is dropped.
	private static List<GameTurnNormalData> Game()
	{
		return new List<GameTurnNormalData>
		{
			Turn(0, "situation", "kick_off", true),
			Turn(1, "action", "pass", true, 7),
			Turn(2, "action", "pass_success", false),
			Turn(3, "action", "pass", true, 7),
			Turn(4, "action", "pass_failure", false),
			Turn(5, "action", "dribble", true, Me),
			Turn(6, "action", "dribble_success", false),
			Turn(7, "action", "pass", true, 7),
			Turn(8, "action", "pass_success", false),
			Turn(9, "action", "dribble", true, 9),
			Turn(10, "action", "dribble_failure", false),
			Turn(11, "action", "pass", true, 7),
			Turn(12, "action", "pass_success", false),
			Turn(13, "action", "shot", true, 8),
			Turn(14, "action", "goal", false, 8),
			Turn(15, "situation", "full_time", true),
		};
	}

	private static int[] Seqs(IEnumerable<GameTurnNormalData> turns)
	{
		return turns.Select(m => m.seq).ToArray();
	}

	[Fact]
	public void KeepsTheTurnsAroundTheKickOffThePlayersOwnPlaysAndTheGoal()
	{
		var turns = Game();

		GameHighlightLogic.Highligit(turns, Me);

		// Only 7 and 8 are dropped. Turns 1 to 4 before the player's dribble and 9 to 14 before
		// the goal stay.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 9, 10, 11, 12, 13, 14, 15 }, Seqs(turns));
		// Only 6, the result of the player's own dribble, ends a highlight.
		Assert.Equal(new[] { 6 }, Seqs(turns.Where(m => m.isHighlightEndTurn)));
		// The pass and its result just before the shot count as super highlights, while the
		// player's dribble result 6 does not. Only 0 and 5 end one.
		Assert.Equal(new[] { 0, 5, 11, 12, 13, 14, 15 }, Seqs(turns.Where(m => m.isSuperHighlightTurn)));
		Assert.Equal(new[] { 0, 5 }, Seqs(turns.Where(m => m.isSuperHighlightEndTurn)));
	}
}
