/*
 * Holds one skill's target settings read from JSON, mapping each snake_case key to a camelCase
 * property. The two flags, isUp and isAccumulate, are read through BoolConverter instead of
 * Json.NET's default bool handling.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SkillTargetDataGenerated : AbstractEntity, SkillTargetDataEntity
	{
		[JsonProperty("skill_id")]
		public virtual int skillId { get; set; }
		[JsonProperty("target_effect_type")]
		public virtual int targetEffectType { get; set; }
		[JsonProperty("is_up")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isUp { get; set; }
		[JsonProperty("target")]
		public virtual int target { get; set; }
		[JsonProperty("is_accumulate")]
		[JsonConverter(typeof(BoolConverter))]
		public virtual bool isAccumulate { get; set; }
	}
}
