/*
 * Pairs an ability number with its level, read from the ability and ability_level keys; a missing
 * key leaves zero or the enum's default.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AbilityLevelData : AbstractEntity, AbilityLevelDataEntity
	{
		private int _ability;
		private Const.AbilityLevel _abilityLevel;

		[JsonProperty("ability")]
		public virtual int ability
		{
			get { return _ability; }
			set { _ability = value; }
		}

		[JsonProperty("ability_level")]
		public virtual Const.AbilityLevel abilityLevel
		{
			get { return _abilityLevel; }
			set { _abilityLevel = value; }
		}
	}
}
