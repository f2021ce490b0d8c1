using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class FacilitySquareAttrsData : FacilitySquareAttrsDataGenerated
	{
		/// <summary>
		/// The ability gauge the square gives: one of the amounts of its facility's current level.
		/// </summary>
		public int GetAbilityUp()
		{
			return DrawOne(userFacility.GetFacilityEffect().abilityGauges);
		}
	}
}
