using System;
using System.Collections.Generic;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class SkillData : SkillDataGenerated
	{
		/// <summary>
		/// What the skill acts on, from the master data.
		/// </summary>
		public List<SkillTargetData> skillTargets
		{
			get { return MasterDataManager.GetSkillTargets(id); }
		}
	}
}
