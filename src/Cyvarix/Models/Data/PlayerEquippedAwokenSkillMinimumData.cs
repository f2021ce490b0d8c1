using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class PlayerEquippedAwokenSkillMinimumData : PlayerEquippedAwokenSkillMinimumDataGenerated
	{
		/// <summary>
		/// The equipped awoken skill's master record.
		/// </summary>
		public AwokenSkillData awokenSkillData
		{
			get { return MasterDataManager.GetAwokenSkill(awokenSkillId); }
		}
	}
}
