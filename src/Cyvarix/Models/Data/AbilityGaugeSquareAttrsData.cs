using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Square that adds to one ability's gauge; its gauges are the amounts it can add.
	/// </summary>
	[Serializable]
	public class AbilityGaugeSquareAttrsData : SquareAttrsBase, AbilityGaugeSquareAttrsDataEntity
	{
		private Const.AbilityType _abilityType;
		private List<int> _abilityGauges;

		[JsonProperty("ability_type")]
		public virtual Const.AbilityType abilityType
		{
			get { return _abilityType; }
			set { _abilityType = value; }
		}

		[JsonProperty("ability_gauges")]
		public virtual List<int> abilityGauges
		{
			get { return _abilityGauges; }
			set { _abilityGauges = value; }
		}

		/// <summary>
		/// The gauge the square adds to its ability: one of its gauges, drawn at random.
		/// </summary>
		public int GetAbilityUp()
		{
			return DrawOne(abilityGauges);
		}
	}
}
