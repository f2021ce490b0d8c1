/*
 * Reads one fixed game reply with Newtonsoft.Json into GamePlayData and checks its lookups. These
 * cover players by id across both teams, worn items by skill id, each turn's kind and state from
 * its state strings, action players by role, substitution turns and Merge. Parse deserialises the
 * reply anew on every call, so no test sees another test's changes.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Newtonsoft.Json;
using Xunit;

/// <summary>
/// A played game's reply: its teams and players, and what each turn tells about its kind, its
/// event and its players.
/// </summary>
public class GamePlayTests
{
	/// <summary>
	/// Team 1 has country id 0 and team 2 has 3. Player 11 wears a uniform and spike that both
	/// carry skill 4, and player 12 wears nothing. Turns 3 and 4 split one substitution into a
	/// change_out turn and a change_in turn. The role values are cast from
	/// GameActionPlayerData.Role, so they follow the enum.
	/// </summary>
	static readonly string Reply = @"{
		""id"": 50, ""play_at"": ""2026-05-01 12:00"",
		""teams"": [
			{""team"": {""id"": 1, ""short_name"": ""FC"", ""name"": ""Blue"", ""country_id"": 0}, ""score"": 1, ""game_players"": [
				{""id"": 11, ""squad_number"": 9, ""uniform"": {""id"": 100, ""normal_skill_id"": 4}, ""spike"": {""id"": 101, ""active_skill_id"": 4}},
				{""id"": 12}]},
			{""team"": {""id"": 2, ""short_name"": ""AC"", ""name"": ""Red"", ""country_id"": 3}, ""score"": 0, ""game_players"": [{""id"": 21}, {""id"": 22}]}],
		""turns"": [
			{""seq"": 1, ""state"": ""situation"", ""inner_state"": ""kick_off"", ""is_highlight_top_turn"": 1, ""action_players"": []},
			{""seq"": 2, ""state"": ""action"", ""inner_state"": ""pass_success"", ""is_highlight_top_turn"": 0,
				""action_players"": [{""player_id"": 11, ""role"": " + (int)GameActionPlayerData.Role.OffensePlayer + @"}, {""player_id"": 21, ""role"": " + (int)GameActionPlayerData.Role.DefensePlayer + @"}]},
			{""seq"": 3, ""state"": ""substitute"", ""inner_state"": ""change_out"",
				""action_players"": [{""player_id"": 22, ""role"": " + (int)GameActionPlayerData.Role.ChangeFrom + @"}]},
			{""seq"": 4, ""state"": ""substitute"", ""inner_state"": ""change_in"",
				""action_players"": [{""player_id"": 23, ""role"": " + (int)GameActionPlayerData.Role.ChangeTo + @"}]},
			{""seq"": 5, ""state"": ""action"", ""inner_state"": ""goal"",
				""action_players"": [{""player_id"": 12, ""role"": " + (int)GameActionPlayerData.Role.OffensePlayer + @"}]}]
	}";

	static GamePlayData Parse()
	{
		return JsonConvert.DeserializeObject<GamePlayData>(Reply);
	}

	[Fact]
	public void TeamsAndTheirPlayersAreFoundByPlayerId()
	{
		GamePlayData game = Parse();

		// fullName joins the short name and the name with a space, so "FC" and "Blue" give "FC
		// Blue".
		Assert.Equal("FC Blue", game.teams[0].team.fullName);
		// A country id of 0 counts as none, so only team 2, with id 3, has one.
		Assert.False(game.teams[0].team.HasCountryId());
		Assert.True(game.teams[1].team.HasCountryId());
		Assert.Equal(9, game.GetGamePlayerByPlayerId(11).squadNumber);
		// Assert.Same checks that the lookup returns the deserialised player object itself.
		Assert.Same(game.teams[1].gamePlayers[1], game.GetGamePlayerByPlayerId(22));
		// The team-level lookup searches only that team's players, so player 21 of team 2 is not
		// found in team 1. An unknown id also gives null at game level.
		Assert.Null(game.teams[0].GetGamePlaterDataByPlayerId(21));
		Assert.Null(game.GetGamePlayerByPlayerId(99));
	}

	[Fact]
	public void WornItemIsFoundByItsNormalOrActiveSkill()
	{
		GamePlayerData player = Parse().GetGamePlayerByPlayerId(11);

		// Skill 4 matches the uniform (id 100) as its normal skill and the spike (id 101) as its
		// active skill.
		Assert.Equal(100, player.GetUserGameItemByNormalSkillId(4).id);
		Assert.Equal(101, player.GetUserGameItemByActiveSkillId(4).id);
		Assert.Null(player.GetUserGameItemByNormalSkillId(5));
		// Player 12 has no items at all, and the lookup returns null rather than throwing.
		Assert.Null(Parse().GetGamePlayerByPlayerId(12).GetUserGameItemByActiveSkillId(4));
	}

	[Fact]
	public void TurnsTellTheirKindAndEventFromTheirStates()
	{
		List<GameTurnNormalData> turns = Parse().turns;

		Assert.Equal(GameTurnMinimumData.TurnType.Situation, turns[0].GetTurnType());
		Assert.Equal(GameTurnMinimumData.TurnState.KickOff, turns[0].GetTurnState());
		// is_highlight_top_turn arrives as 1 or 0 and is read as a bool.
		Assert.True(turns[0].isHighlightTopTurn);
		Assert.False(turns[1].isHighlightTopTurn);
		Assert.Equal(GameTurnMinimumData.TurnState.PassSuccess, turns[1].GetTurnState());
		Assert.Equal(GameTurnMinimumData.TurnType.Substitute, turns[2].GetTurnType());
		Assert.Equal(GameTurnMinimumData.TurnState.Goal, turns[4].GetTurnState());
	}

	[Fact]
	public void TurnPlayersAreFoundByTheirRoles()
	{
		List<GameTurnNormalData> turns = Parse().turns;

		Assert.Equal(21, turns[1].GetActionPlayerByRole(GameActionPlayerData.Role.DefensePlayer).playerId);
		// A role that no action player holds gives null.
		Assert.Null(turns[1].GetActionPlayerByRole(GameActionPlayerData.Role.SubOffensePlayer));
		// In turn 2, player 11 holds the offense role and counts as ball owner, while 21 holds the
		// defense role.
		Assert.True(turns[1].IsPlayerBallOwner(11));
		Assert.False(turns[1].IsPlayerBallOwner(21));
		Assert.True(turns[1].IsPlayerDefense(21));
		// Turn 1 has no action players, so nobody is on defence there.
		Assert.False(turns[0].IsPlayerDefense(21));
		Assert.True(turns[1].ContainActionPlayer(21));
		Assert.False(turns[1].ContainActionPlayer(12));
		// The goal turn's offense player, 12, is returned as the scorer.
		Assert.Equal(12, turns[4].GetGoalPlayer().playerId);
	}

	[Fact]
	public void SubstitutionTurnsNameWhoGoesOffAndWhoComesOn()
	{
		List<GameTurnNormalData> turns = Parse().turns;

		Assert.False(turns[1].IsChangeTurn());
		Assert.True(turns[2].IsChangeTurn());
		Assert.True(turns[3].IsChangeTurn());
		Assert.Equal(22, turns[2].GetChangeOutPlayer().playerId);
		// The change_out turn lists only the player going off, so the change-in lookup gives null
		// there.
		Assert.Null(turns[2].GetChangeInPlayer());
		Assert.Equal(23, turns[3].GetChangeInPlayer().playerId);
	}

	[Fact]
	public void MergeTakesOverTheMinimumTurnsFields()
	{
		List<GameTurnNormalData> turns = Parse().turns;
		var turn = new GameTurnNormalData();

		turn.Merge(turns[2]);

		Assert.Equal(3, turn.seq);
		Assert.Equal(GameTurnMinimumData.TurnState.ChangeOut, turn.GetTurnState());
		// Assert.Same shows that Merge shares the action player list by reference.
		Assert.Same(turns[2].actionPlayers, turn.actionPlayers);
	}
}
