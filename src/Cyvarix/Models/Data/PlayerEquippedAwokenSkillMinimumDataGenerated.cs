/*
 * Carries only the skill id and nullable level of an equipped skill, under the same JSON keys as
 * the fuller equipped-skill type; level stays null when absent.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PlayerEquippedAwokenSkillMinimumDataGenerated : AbstractEntity , PlayerEquippedAwokenSkillMinimumDataEntity
	{
		int _awokenSkillId;
		
		int? _level;
		
		[JsonProperty("awoken_skill_id")]
		virtual public int awokenSkillId {
			get {
				return _awokenSkillId;
			}
			set {
				_awokenSkillId = value;
			}
		}
		
		[JsonProperty("level")]
		virtual public int? level {
			get {
				return _level;
			}
			set {
				_level = value;
			}
		}
	}
}
