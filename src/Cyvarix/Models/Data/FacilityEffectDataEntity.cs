/*
 * Gives a facility effect its type and level, the experience points and coins it needs, and a list
 * of ability gauges.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface FacilityEffectDataEntity : IdentifiableEntity
	{
		int type { get; set; }
		int level { get; set; }
		int necessaryExperiencePoint { get; set; }
		List<int> abilityGauges { get; set; }
		int necessaryCoin { get; set; }
	}
}
