/*
 * Base for a pack of consecutive turns that adds the turn list, the team rosters and a
 * past-half-time flag to the player lookup of GameDetailPlayerPack. The first turn is the pack's
 * reference point: role lookups and change-player lookups read their action players from it.
 * Subclasses decide which effects the pack produces through SetUpAffectedEffectList.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic
{
	public abstract class GameTurnPack : GameDetailPlayerPack
	{		
		public bool pastHalfTime;

		public abstract void SetUpAffectedEffectList();

		public List<GameTurnNormalData> turns = new List<GameTurnNormalData>();

		public List<GameTeamData> teams;
		

		public GameTurnPack(List<GameTurnMinimumData> turns, List<GameTeamData> teams, long leftTeamId, Dictionary<long,int> positionDict)
			: base(turns, teams, leftTeamId, positionDict)
		{
			// Rebuilds each minimum turn as a new GameTurnNormalData that copies only
			// actionPlayers, state, seq and seconds. teams and pastHalfTime are not set by this
			// constructor.
			var list = new List<GameTurnNormalData> ();
			foreach (var t in turns)
			{
				var ntd = new GameTurnNormalData ();
				ntd.actionPlayers = t.actionPlayers;
				ntd.state = t.state;
				ntd.seq = t.seq;
				ntd.seconds = t.seconds;
				list.Add (ntd);
			}

			this.turns = list;
		}

		public GameTurnPack(List<GameTurnNormalData> turns, List<GameTeamData> teams, long leftTeamId, bool pastHalfTime, Dictionary<long,int> positionDict)
			: base(turns, teams, leftTeamId, positionDict)
		{
			Setup (turns, teams, pastHalfTime);
		}



		public override string ToString ()
		{
			var str = GetType ().ToString () + ": ";
			for (int i = 0; i < turns.Count; i++)
			{
				// Joins the states with arrows, for example "SomePack: KickOff → PassSuccess".
				str += turns [i].state;
				if (i < turns.Count - 1)
				{
					str += " → ";
				}
			}
			return str;
		}
		
		public GameTurnMinimumData GetTopTurn ()
		{
			// Requires at least one turn, because an empty list throws ArgumentOutOfRangeException
			// here.
			return turns [0];
		}

		public GameTurnMinimumData.TurnState GetTopTurnState()
		{
			return GetTopTurn ().GetTurnState ();
		}

		void Setup (List<GameTurnNormalData> turns, List<GameTeamData> teams, bool pastHalfTime)
		{
			this.turns = turns;
			this.teams = teams;
			this.pastHalfTime = pastHalfTime;
		}

		public GameDetailPlayer GetPlayer(GameActionPlayerData.Role role)
		{
			var top = GetTopTurn ();
			if (top == null)
			{
				return null;
			}
			var ap = top.GetActionPlayerByRole (role);
			if (ap == null)
			{
				return null;
			}
			var player = GetPlayer (ap);
			return player;
		}

		public GameDetailPlayer GetPlayer(GameActionPlayerData actionPlayer)
		{
			if (actionPlayer == null)
			{
				return null;
			}
			return players.Find (m => m.player.id == actionPlayer.playerId);
		}

		public bool IsBlueTeam(long teamId)
		{
			// This parses as (leftTeamId == teamId) == !pastHalfTime, so the left team is blue
			// before half time and the other team is blue after it. For example, leftTeamId 5,
			// teamId 5 and pastHalfTime true give true == false, which is false.
			return leftTeamId == teamId == !pastHalfTime;
		}
	}
}
