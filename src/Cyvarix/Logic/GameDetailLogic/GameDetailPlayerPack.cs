/*
 * Collects the distinct players who appear as action players across a set of turns, resolving each
 * against the team rosters, and holds the invoke effects that apply to them. Subclasses fill the
 * protected affected-effect list. Accumulate effects from it can be handed to another pack through
 * GetAccumulateEffects and SetUpAccumulateEffects, which keeps only those targeting the receiving
 * pack's players. allInvokeEffects merges both lists on its first read and caches the merged list,
 * so both lists have to be filled before that read.
 */
using System;
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic
{
	public abstract class GameDetailPlayerPack
	{
		// "右チーム"から見て、"左チーム"の"左右"を指す
		public long leftTeamId;

		/// <summary>
		/// Holds one entry per distinct player id, in the order each player first appears across
		/// the turns.
		/// </summary>
		public List<GameDetailPlayer> players = new List<GameDetailPlayer> ();

		List<GameDetailInvokeEffect> _allInvokeEffects;

		protected List<GameDetailInvokeEffect> _affectedEffectList = new List<GameDetailInvokeEffect> ();

		List<GameDetailInvokeEffect> _additionalAccumulateEffects = new List<GameDetailInvokeEffect> ();

		public List<GameDetailInvokeEffect> allInvokeEffects
		{
			get
			{
				if (_allInvokeEffects == null)
				{
					var list = new List<GameDetailInvokeEffect> ();
					list.AddRange (_affectedEffectList);
					list.AddRange (_additionalAccumulateEffects);
					_allInvokeEffects = list;
				}
				return _allInvokeEffects;
			}
		}

		public Dictionary<long, int> positionDict = new Dictionary<long, int>();

		public GameDetailPlayerPack(List<GameTurnNormalData> turns, List<GameTeamData> teams, long leftTeamId, Dictionary<long,int> positionDict)
		{
			this.positionDict = positionDict;

			// Copies the normal turns into a new list of the base type, since a
			// List<GameTurnNormalData> cannot be passed where a List<GameTurnMinimumData> is
			// expected.
			var minimumTurns = new List<GameTurnMinimumData> ();
			foreach (var t in turns)
			{
				minimumTurns.Add (t);
			}


			SetupPlayer (minimumTurns, teams, leftTeamId, positionDict);
		}

		public GameDetailPlayerPack(List<GameTurnMinimumData> turns, List<GameTeamData> teams, long leftTeamId, Dictionary<long,int> positionDict)
		{
			this.positionDict = positionDict;
			SetupPlayer (turns, teams, leftTeamId, positionDict);
		}

		public GameDetailPlayerPack(GameTurnMinimumData turn, List<GameTeamData> teams, long leftTeamId, Dictionary<long,int> positionDict)
		{
			this.positionDict = positionDict;
			var minimumTurns = new List<GameTurnMinimumData> ();
			minimumTurns.Add (turn);
			SetupPlayer (minimumTurns, teams, leftTeamId, positionDict);
		}

		protected void SetupPlayer(List<GameTurnMinimumData> turns, List<GameTeamData> teams, long leftTeamId, Dictionary<long,int> positionDict)
		{
			this.leftTeamId = leftTeamId;

			// turn
			foreach (var t in turns)
			{
				// actionPlayers
				foreach (var ap in t.actionPlayers)
				{
					var actionPlayer = ap;

					// playersにactionPlayerが居るか
					var exist = players.Find (m => m.player.id == actionPlayer.playerId) != null;
					if(exist) continue;

					// team
					foreach (var team in teams)
					{
						var gamePlayer = team.GetGamePlaterDataByPlayerId(actionPlayer.playerId);
						if (gamePlayer != null)
						{
							var player = new GameDetailPlayer(gamePlayer, actionPlayer, team.team.id, positionDict);
							players.Add (player);
							break;
						}
					}
				}
			}
		}

		public List<GameDetailInvokeEffect> GetAccumulateEffects()
		{
			// Returns only accumulate effects from this pack's own affected list, not the effects
			// received from another pack.
			return _affectedEffectList.FindAll(m => m.isAccumulate);
		}

		public void SetUpAccumulateEffects(List<GameDetailInvokeEffect> accumulateEffects)
		{
			foreach (var p in players)
			{
				foreach (var ae in accumulateEffects)
				{
					// Matches the effect's target on playerId, not id, and adds the effect once
					// for every pack player whose playerId matches.
					if (ae.targetPlayer.playerId == p.player.playerId)
					{
						_additionalAccumulateEffects.Add (ae);
					}
				}
			}
		}

		public void TrimThrowOutPlayerEffect(List<long> throwOutPlayerIds)
		{
			// An empty list returns before allInvokeEffects is read, so the merged cache is not
			// built early.
			if (throwOutPlayerIds.Count <= 0)
			{
				return;
			}
			// Reading allInvokeEffects builds the cached merge if needed. The removal then changes
			// only that cached list, not the two source lists.
			allInvokeEffects.RemoveAll(p => throwOutPlayerIds.Contains(p.invokePlayer.playerId));
		}
	}
}
