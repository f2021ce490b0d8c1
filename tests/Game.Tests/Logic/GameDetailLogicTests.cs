/*
 * Builds a small two-team match by hand and checks how GameDetailLogic.ParseTurns groups its turns
 * into packs and tracks each player's position. Turn makes normal turns for the turn list, or a
 * minimum turn for the half-time change kept in phaseList. Team lists each side's players with a
 * position id, where Bench (99) marks a substitute. The later tests change the shared Game before
 * parsing, to add a sending-off or a skill effect. ParseTurns also takes the home team's id.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvarix.Common;
using Cyvarix.Logic.GameDetailLogic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using UnityEngine;
using Xunit;

using Role = Cyvarix.Models.Data.GameActionPlayerData.Role;

public class GameDetailLogicTests
{
	private const long Home = 100;
	private const long Away = 200;
	private const int Bench = 99;

	/// <summary>
	/// The type argument goes into state and the state argument into innerState. The top flag is
	/// set only when T is GameTurnNormalData; for any other T it is dropped.
	/// </summary>
	private static T Turn<T>(int seq, string type, string state, bool top, params (long id, Role role)[] players) where T : GameTurnMinimumData, new()
	{
		var turn = new T { seq = seq, state = type, innerState = state };
		var normal = turn as GameTurnNormalData;
		if (normal != null)
		{
			normal.isHighlightTopTurn = top;
		}
		// Role is stored as its int value, and each player gets an empty skill list.
		turn.actionPlayers = players.Select(p => new GameActionPlayerData { playerId = p.id, role = (int)p.role, skillIds = new List<int>() }).ToList();
		return turn;
	}

	private static GameTurnNormalData Turn(int seq, string type, string state, bool top, params (long id, Role role)[] players)
	{
		return Turn<GameTurnNormalData>(seq, type, state, top, players);
	}

	private static GameTeamData Team(long id, params (long id, int positionId)[] players)
	{
		return new GameTeamData
		{
			team = new TeamMinimumData { id = id },
			gamePlayers = players.Select(p => new GamePlayerData { id = p.id, positionId = p.positionId }).ToList(),
		};
	}

	// Player 3 comes on for player 1 during the first half; at half time the away side brings on
	// 23 for 21, who then scores.
	private static GamePlayData Game()
	{
		// Seq 0 and no top flag. This turn sits in the second phase's playerChanges, not in the
		// turn list.
		var halfTimeChange = Turn<GameTurnMinimumData>(0, "situation", "change", false, (21, Role.ChangeFrom), (23, Role.ChangeTo));
		return new GamePlayData
		{
			teams = new List<GameTeamData> { Team(Home, (1, 11), (2, 12), (3, Bench)), Team(Away, (21, 11), (22, 12), (23, Bench)) },
			phaseList = new List<GamePhaseMinimumData>
			{
				new GamePhaseMinimumData { playerChanges = new List<GameTurnMinimumData>() },
				new GamePhaseMinimumData { playerChanges = new List<GameTurnMinimumData> { halfTimeChange } },
			},
			turns = new List<GameTurnNormalData>
			{
				Turn(0, "situation", "kick_off", true),
				Turn(1, "action", "pass", true, (1, Role.OffensePlayer), (21, Role.DefensePlayer), (2, Role.SubOffensePlayer)),
				Turn(2, "action", "pass_success", false, (1, Role.OffensePlayer), (2, Role.SubOffensePlayer)),
				Turn(3, "situation", "change", true, (1, Role.ChangeFrom), (3, Role.ChangeTo)),
				Turn(4, "action", "dribble", true, (3, Role.OffensePlayer), (22, Role.DefensePlayer)),
				Turn(5, "action", "dribble_success", false, (3, Role.OffensePlayer)),
				Turn(6, "situation", "half_time", true),
				Turn(7, "action", "shot", true, (23, Role.OffensePlayer), (2, Role.DefensePlayer)),
				Turn(8, "action", "goal", false, (23, Role.OffensePlayer)),
				Turn(9, "situation", "full_time", true),
			},
		};
	}

	[Fact]
	public void SplitsTheGameAtTopTurnsAndTracksPositionsThroughASubstitutionAndHalfTime()
	{
		StandIn.Reset();

		var packs = GameDetailLogic.ParseTurns(Game(), Home);

		// A new pack starts at each top turn, giving seven packs. Turn 3's change and turn 6's
		// half time get their own pack types, while kick_off and full_time are plain situation
		// packs.
		Assert.Equal(new[] { typeof(GameSituationTurnPack), typeof(GameActionTurnPack), typeof(GameSituationChangeTurnPack), typeof(GameActionTurnPack), typeof(GameHalfTimeChangeTurnPack), typeof(GameActionTurnPack), typeof(GameSituationTurnPack) }, packs.Select(p => p.GetType()).ToArray());
		// A non-top turn joins the pack of the top turn before it: pass 1 with its result, turn 2.
		Assert.Equal(new[] { 1, 2 }, packs[1].turns.Select(t => t.seq).ToArray());

		var change = (GameSituationChangeTurnPack)packs[2];
		Assert.Equal(1, change.GetOutPlayer().player.id);
		Assert.Equal(3, change.GetInPlayer().player.id);

		// The substitute plays in the place of the player he came on for.
		var dribble = (GameActionTurnPack)packs[3];
		// Player 3 started on the bench (99) but now reports 11, player 1's position.
		Assert.Equal(11, dribble.GetOffensePlayer().positionId);
		Assert.True(dribble.IsOffenseOwnSideLeft());

		var halfTime = (GameHalfTimeChangeTurnPack)packs[4];
		Assert.Equal(11, halfTime.GetInPlayer().positionId);
		// The player leaving at half time reports 999, not his old 11.
		Assert.Equal(999, halfTime.GetOutPlayer().positionId);

		// After half time the sides swap: the away side attacks from the left, and the home side
		// stays blue.
		var goal = (GameActionTurnPack)packs[5];
		// Player 23 came on at half time for 21 and takes 21's position 11. Because the sides
		// swap, the away side now attacks from the left.
		Assert.True(goal.pastHalfTime);
		Assert.Equal(11, goal.GetOffensePlayer().positionId);
		Assert.True(goal.IsOffenseOwnSideLeft());
		Assert.True(goal.IsBlueTeam(Home));
		Assert.True(packs[1].IsBlueTeam(Home));
	}

	[Fact]
	public void APlayerSentOffStaysInThePackOfHisFoulAndTheIncomingPlayerTakesHisPlace()
	{
		StandIn.Reset();
		var game = Game();
		game.turns = new List<GameTurnNormalData>
		{
			Turn(0, "situation", "kick_off", true),
			Turn(1, "action", "pass", true, (1, Role.OffensePlayer), (21, Role.DefensePlayer)),
			Turn(2, "action", "red_card", false, (1, Role.OffensePlayer), (21, Role.DefensePlayer)),
			Turn(3, "substitute", "change_out", true, (21, Role.ChangeFrom)),
			Turn(4, "substitute", "change_in", false, (23, Role.ChangeTo)),
			Turn(5, "action", "shot", true, (23, Role.OffensePlayer), (2, Role.DefensePlayer)),
		};

		var packs = GameDetailLogic.ParseTurns(game, Home);

		// Three packs result: kick-off, the foul with its send-off turns, and the shot.
		Assert.Equal(3, packs.Count);
		var foul = (GameActionTurnPack)packs[1];
		// Turn 3 is a top turn, yet the change_out and change_in stay in the red card's pack.
		Assert.Equal(new[] { 1, 2, 3, 4 }, foul.turns.Select(t => t.seq).ToArray());
		// The defender sent off, 21, is the pack's result player.
		Assert.Equal(21, foul.GetPlayResultPlayer().player.id);
		Assert.Equal(3, foul.GetResultPlayerOutTurn().seq);
		// Player 23 comes in and attacks from 21's position 11.
		Assert.Equal(11, ((GameActionTurnPack)packs[2]).GetOffensePlayer().positionId);
	}

	[Fact]
	public void TheHalfTimeSubstituteBringsHisSkillEffectsAndCarriesTheAccumulatingOnes()
	{
		StandIn.Reset();
		// Skill 7 is marked as accumulating in its target data.
		MasterDataManager.SetClientData(new ClientDataJsonResponse { skills = new List<SkillData> { new SkillData { id = 7 } }, skillTargets = new List<SkillTargetData> { new SkillTargetData { skillId = 7, isAccumulate = true } } });
		var game = Game();
		// Puts skill 7 on 23, the incoming player of the half-time change.
		game.phaseList[1].playerChanges[0].actionPlayers[1].activeSkills = new List<GameSkillEffectData> { new GameSkillEffectData { skillId = 7, invokePlayerId = 23 } };

		var packs = GameDetailLogic.ParseTurns(game, Home);

		// The effect appears on the half-time pack and is carried into the next pack, both times
		// targeting 23.
		Assert.Equal(23, Assert.Single(packs[4].allInvokeEffects).targetPlayer.id);
		Assert.Equal(23, Assert.Single(packs[5].allInvokeEffects).targetPlayer.id);
	}
}
