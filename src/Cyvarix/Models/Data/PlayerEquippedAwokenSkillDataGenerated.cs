/*
 * Describes one skill equipped on a player: a sortOrder for ordering, the awokenSkillId, and four
 * nullable progress values, the level, the experience borders of the current and next level, and
 * the current experience.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public abstract class PlayerEquippedAwokenSkillDataGenerated : AbstractEntity , PlayerEquippedAwokenSkillDataEntity, PlayerEquippedAwokenSkillMinimumDataEntity, SortableEntity
	{
		int _sortOrder;
		
		int _awokenSkillId;
		
		/// <summary>
		/// These int? values stay null when the JSON omits them or sends null; lifted arithmetic on
		/// them, such as experience - currentLevelBorderExperience, yields null if either side is
		/// null.
		/// </summary>
		int? _level;
		
		int? _currentLevelBorderExperience;
		
		int? _experience;
		
		int? _nextLevelBorderExperience;
		
		[JsonProperty("sort_order")]
		virtual public int sortOrder {
			get {
				return _sortOrder;
			}
			set {
				_sortOrder = value;
			}
		}
		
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
		
		[JsonProperty("current_level_border_experience")]
		virtual public int? currentLevelBorderExperience {
			get {
				return _currentLevelBorderExperience;
			}
			set {
				_currentLevelBorderExperience = value;
			}
		}
		
		[JsonProperty("experience")]
		virtual public int? experience {
			get {
				return _experience;
			}
			set {
				_experience = value;
			}
		}
		
		[JsonProperty("next_level_border_experience")]
		virtual public int? nextLevelBorderExperience {
			get {
				return _nextLevelBorderExperience;
			}
			set {
				_nextLevelBorderExperience = value;
			}
		}
	}
}
