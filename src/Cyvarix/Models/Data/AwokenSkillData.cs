using System;
using System.Collections.Generic;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AwokenSkillData : AwokenSkillDataGenerated
	{
		/// <summary>
		/// What the awoken skill acts on, from the master data.
		/// </summary>
		public List<AwokenSkillTargetData> awSkillTargets
		{
			get { return MasterDataManager.GetAwokenSkillTargets(id); }
		}
	}
}
