using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class FacilitySquareAttrsData : FacilitySquareAttrsDataGenerated
	{
		/// <summary>
		/// The gauge the facility adds to its ability: one of its current level's gauges, drawn at
		/// random.
		/// </summary>
		public int GetAbilityUp()
		{
			return DrawOne(userFacility.GetFacilityEffect().abilityGauges);
		}
	}
}
