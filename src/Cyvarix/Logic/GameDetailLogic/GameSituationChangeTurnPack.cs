/*
 * Handles a player change within normal turns. The out and in players are read from the first
 * turn's action players and resolved against the pack's players. SetUpAffectedEffectList gathers
 * every roster player of all teams and appends the effects GameDetailLogic reports for the
 * incoming player. It adds nothing when that player cannot be resolved.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic
{
	public class GameSituationChangeTurnPack : GameTurnPack
	{
		public GameSituationChangeTurnPack(List<GameTurnNormalData> turns, List<GameTeamData> teams, long leftTeamId, bool pastHalfTime, Dictionary<long,int> positionDict)
			: base(turns, teams, leftTeamId, pastHalfTime, positionDict)
		{
		}

		public GameDetailPlayer GetOutPlayer()
		{
			var turn = GetTopTurn ();
			var actionPlayer = turn.GetChangeOutPlayer ();
			return GetPlayer (actionPlayer);
		}

		public GameDetailPlayer GetInPlayer()
		{
			var turn = GetTopTurn ();
			var actionPlayer = turn.GetChangeInPlayer ();
			return GetPlayer (actionPlayer);
		}

		// このターンによって影響を受けるEffect[]を設定する
		public override void SetUpAffectedEffectList()
		{
			var allPlayers = teams.SelectMany (t => t.gamePlayers).ToList ();
			var affectPlayer = GetInPlayer ();
			if (affectPlayer == null)
			{
				return;
			}
			var effects = GameDetailLogic.GetAffectedEffects (affectPlayer, allPlayers);
			// A null or empty result leaves the affected list unchanged.
			if (effects != null && effects.Count > 0)
			{
				_affectedEffectList.AddRange (effects);
			}
		}
	}
}
