using System;
using System.Collections.Generic;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserFacilityLargeData : UserFacilityLargeDataGenerated
	{
		/// <summary>
		/// Experience got in the running practice round, on top of experiencePoint.
		/// </summary>
		public int gotExperiencePoint { get; set; }

		public FacilityData GetFacility()
		{
			return MasterDataManager.GetFacility(facilityId);
		}

		/// <summary>
		/// The highest level whose needed experience the facility has, or 0 below the first.
		/// </summary>
		public int level
		{
			get
			{
				FacilityEffectData effect = GetFacilityEffect();
				return effect == null ? 0 : effect.level;
			}
		}

		/// <summary>
		/// How far the experience has gone from this level towards the next, from 0 to 1; 1 at the
		/// highest level.
		/// </summary>
		public float currentExperienceGauge
		{
			get
			{
				List<FacilityEffectData> effects = Effects();
				int experience = experiencePoint + gotExperiencePoint;
				int from = 0;
				foreach (FacilityEffectData effect in effects)
				{
					if (effect.necessaryExperiencePoint > experience)
					{
						return (float)(experience - from) / (effect.necessaryExperiencePoint - from);
					}
					from = effect.necessaryExperiencePoint;
				}
				return 1f;
			}
		}

		/// <summary>
		/// The effect of the facility's current level.
		/// </summary>
		public FacilityEffectData GetFacilityEffect()
		{
			int experience = experiencePoint + gotExperiencePoint;
			FacilityEffectData current = null;
			foreach (FacilityEffectData effect in Effects())
			{
				if (effect.necessaryExperiencePoint <= experience)
				{
					current = effect;
				}
			}
			return current;
		}

		private List<FacilityEffectData> Effects()
		{
			FacilityData facility = GetFacility();
			return facility == null ? new List<FacilityEffectData>() : MasterDataManager.GetFacilityEffects(facility.effectType);
		}
	}
}
