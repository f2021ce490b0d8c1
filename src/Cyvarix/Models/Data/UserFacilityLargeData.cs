using System;
using System.Collections.Generic;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A user's facility. Its level is the highest level of its facility's effects whose needed
	/// experience it has reached, counting the experience got since the record was read.
	/// </summary>
	[Serializable]
	public class UserFacilityLargeData : UserFacilityLargeDataGenerated
	{
		private int _gotExperiencePoint;

		/// <summary>
		/// Experience got on the client since the record was read.
		/// </summary>
		public int gotExperiencePoint
		{
			get { return _gotExperiencePoint; }
			set { _gotExperiencePoint = value; }
		}

		public int level
		{
			get
			{
				FacilityEffectData effect = GetFacilityEffect();
				return effect != null ? effect.level : 0;
			}
		}

		/// <summary>
		/// How far the facility is from its level to the next, from 0 (just reached) towards 1; 0 at
		/// the top level.
		/// </summary>
		public float currentExperienceGauge
		{
			get
			{
				FacilityEffectData current = GetFacilityEffect();
				FacilityEffectData next = current == null ? null : GetEffects().Find(e => e.level == current.level + 1);
				if (current == null || next == null)
				{
					return 0f;
				}
				return (float)(experiencePoint + gotExperiencePoint - current.necessaryExperiencePoint)
					/ (next.necessaryExperiencePoint - current.necessaryExperiencePoint);
			}
		}

		public FacilityData GetFacility()
		{
			return MasterDataManager.GetFacility(facilityId);
		}

		/// <summary>
		/// The effect of the facility's current level, or null before its first level.
		/// </summary>
		public FacilityEffectData GetFacilityEffect()
		{
			int experience = experiencePoint + gotExperiencePoint;
			FacilityEffectData reached = null;
			foreach (FacilityEffectData effect in GetEffects())
			{
				if (effect.necessaryExperiencePoint <= experience && (reached == null || reached.level < effect.level))
				{
					reached = effect;
				}
			}
			return reached;
		}

		private List<FacilityEffectData> GetEffects()
		{
			return MasterDataManager.GetFacilityEffects(GetFacility().effectType);
		}
	}
}
