using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class GameSkillEffectData : GameSkillEffectDataGenerated
	{
		/// <summary>
		/// The master record of the skill that took effect.
		/// </summary>
		public SkillData skill
		{
			get { return MasterDataManager.GetSkill(skillId); }
		}
	}
}
