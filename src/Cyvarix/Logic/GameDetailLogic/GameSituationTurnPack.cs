/*
 * A pack of ordinary situation turns that carries players and turns but contributes no affected
 * effects, so its SetUpAffectedEffectList does nothing.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Logic.GameDetailLogic
{
	public class GameSituationTurnPack : GameTurnPack
	{
		public GameSituationTurnPack(List<GameTurnNormalData> turns, List<GameTeamData> teams, long leftTeamId, bool pastHalfTime, Dictionary<long,int> positionDict)
			: base(turns, teams, leftTeamId, pastHalfTime, positionDict)
		{
		}

		public override void SetUpAffectedEffectList(){}
	}
}
