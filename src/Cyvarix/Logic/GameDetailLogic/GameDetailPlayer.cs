/*
 * Wraps one match player's roster data together with the stamina and skill-effect lists from a
 * turn's action-player record, the player's team id and an optional position id. The position id
 * comes from a supplied dictionary keyed by the player's id. When the player has no entry,
 * GetPosition returns null, GetPositionType returns None and ToString prints "--" in place of the
 * short position name.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Common;

namespace Cyvarix.Logic.GameDetailLogic
{
	public class GameDetailPlayer
	{
		public GameDetailPlayer (GamePlayerData player, GameActionPlayerData actionPlayer, long teamId, Dictionary<long, int> positionDict)
		{
			this.player = player;
			this.teamId = teamId;
			stamina = actionPlayer.stamina;
			// The three skill lists are assigned by reference from the action-player record, so
			// they are shared with that record rather than copied.
			activeSkillEffects = actionPlayer.activeSkills;
			normalSkillEffects = actionPlayer.normalSkills;
			normalAwokenSkillEffects = actionPlayer.normalAwokenSkills;

			// Players missing from the dictionary keep a null positionId, which both position
			// getters treat as having no position.
			if (positionDict.ContainsKey (player.id))
			{
				this.positionId = positionDict[player.id];
			}

		}
		
		public GamePlayerData player { get; private set; }

		public long teamId { get; private set; }

		public int? positionId { get; private set; }

		public int? stamina { get; private set; }

		public List<GameSkillEffectData> activeSkillEffects { get; private set; }

		public List<GameSkillEffectData> normalSkillEffects { get; private set; }

		public List<GameAwokenSkillEffectData> normalAwokenSkillEffects { get; private set; }
		
		public  PositionData GetPosition()
		{
			if (!positionId.HasValue)
			{
				return null;
			}
			return MasterDataManager.GetPosition (positionId.Value);
		}


		public PositionTypeExt.PositionType GetPositionType()
		{
			if (!positionId.HasValue)
			{
				return PositionTypeExt.PositionType.None;
			}
			return PositionExt.GetPositionTypeWithId(positionId.Value);
		}
		
		public override string ToString() 
		{
			var pos = GetPosition();
			if (pos == null)
			{
				return string.Format ("{0}@{1}", player.name, "--");
			}
			return string.Format ("{0}@{1}", player.name, GetPosition().shortName);
		}
	}
}
