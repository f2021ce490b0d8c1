/*
 * Extends PlayerNormalData with the full player record: created and updated timestamps, enabled
 * skill ids, three sets of ability values (the upper ones, the plain scores and a nested
 * realAbility), avatar parts, a nullable name-change suspension time, two ability gauges and
 * awoken skills, all read from JSON by Newtonsoft.Json. Merge copies only the thirteen base values
 * from a PlayerNormalData, so an update built from a smaller player record leaves every field
 * declared here as it was.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public class PlayerLargeDataGenerated : PlayerNormalData, AbilityEntity, DateModifiedAuditEntity, EnabledSkillPlayerEntity, EquippedAvatarPartPlayerEntity, IdentifiableLongEntity, PlayerLargeDataEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity, PlayerRealAbilityDataEntity, PlayerUpperAbilityDataEntity
	{
		/// <summary>
		/// createdAt and updatedAt are parsed by the project's DateTimeConverter; an absent key
		/// leaves DateTime.MinValue.
		/// </summary>
		DateTime _createdAt;
		DateTime _updatedAt;
		/// <summary>
		/// enabledSkill holds skill ids as plain ints and stays null if its key is missing.
		/// </summary>
		List<int> _enabledSkill;
		/// <summary>
		/// The six upper values are separate fields from the six plain scores below; nothing here
		/// relates or bounds one set against the other.
		/// </summary>
		int _upperShot;
		int _upperPass;
		int _upperDribble;
		int _upperDefense;
		int _upperMental;
		int _upperStamina;
		int _shot;
		int _pass;
		int _dribble;
		int _defense;
		int _mental;
		int _stamina;
		/// <summary>
		/// realAbility is a nested AbilityData object, apart from the flat shot, pass and other
		/// scores on this class, and is null when absent.
		/// </summary>
		AbilityData _realAbility;
		List<EquippedAvatarPartData> _playerAvatarParts;
		/// <summary>
		/// nameChangeSuspendedAt is nullable, so a JSON null or a missing key gives null rather
		/// than DateTime.MinValue.
		/// </summary>
		DateTime? _nameChangeSuspendedAt;
		/// <summary>
		/// abilityGauge and abilityGaugeMaxScale are two independent AbilityGaugeData objects read
		/// from separate keys.
		/// </summary>
		AbilityGaugeData _abilityGauge;
		AbilityGaugeData _abilityGaugeMaxScale;
		/// <summary>
		/// awokenSkills keeps the JSON array order; each entry carries its own sortOrder, which
		/// this class does not apply.
		/// </summary>
		List<PlayerEquippedAwokenSkillData> _awokenSkills;
		
		[JsonProperty("created_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime createdAt {
			get {
				return _createdAt;
			}
			set {
				_createdAt = value;
			}
		}
		
		[JsonProperty("updated_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime updatedAt {
			get {
				return _updatedAt;
			}
			set {
				_updatedAt = value;
			}
		}
		
		[JsonProperty("enabled_skill")]
		virtual public List<int> enabledSkill {
			get {
				return _enabledSkill;
			}
			set {
				_enabledSkill = value;
			}
		}
		
		[JsonProperty("upper_shot")]
		virtual public int upperShot {
			get {
				return _upperShot;
			}
			set {
				_upperShot = value;
			}
		}
		
		[JsonProperty("upper_pass")]
		virtual public int upperPass {
			get {
				return _upperPass;
			}
			set {
				_upperPass = value;
			}
		}
		
		[JsonProperty("upper_dribble")]
		virtual public int upperDribble {
			get {
				return _upperDribble;
			}
			set {
				_upperDribble = value;
			}
		}
		
		[JsonProperty("upper_defense")]
		virtual public int upperDefense {
			get {
				return _upperDefense;
			}
			set {
				_upperDefense = value;
			}
		}
		
		[JsonProperty("upper_mental")]
		virtual public int upperMental {
			get {
				return _upperMental;
			}
			set {
				_upperMental = value;
			}
		}
		
		[JsonProperty("upper_stamina")]
		virtual public int upperStamina {
			get {
				return _upperStamina;
			}
			set {
				_upperStamina = value;
			}
		}
		
		[JsonProperty("shot")]
		virtual public int shot {
			get {
				return _shot;
			}
			set {
				_shot = value;
			}
		}
		
		[JsonProperty("pass")]
		virtual public int pass {
			get {
				return _pass;
			}
			set {
				_pass = value;
			}
		}
		
		[JsonProperty("dribble")]
		virtual public int dribble {
			get {
				return _dribble;
			}
			set {
				_dribble = value;
			}
		}
		
		[JsonProperty("defense")]
		virtual public int defense {
			get {
				return _defense;
			}
			set {
				_defense = value;
			}
		}
		
		[JsonProperty("mental")]
		virtual public int mental {
			get {
				return _mental;
			}
			set {
				_mental = value;
			}
		}
		
		[JsonProperty("stamina")]
		virtual public int stamina {
			get {
				return _stamina;
			}
			set {
				_stamina = value;
			}
		}
		
		[JsonProperty("real_ability")]
		virtual public AbilityData realAbility {
			get {
				return _realAbility;
			}
			set {
				_realAbility = value;
			}
		}
		
		[JsonProperty("player_avatar_parts")]
		virtual public List<EquippedAvatarPartData> playerAvatarParts {
			get {
				return _playerAvatarParts;
			}
			set {
				_playerAvatarParts = value;
			}
		}
		
		[JsonProperty("name_change_suspended_at"), JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
		virtual public DateTime? nameChangeSuspendedAt {
			get {
				return _nameChangeSuspendedAt;
			}
			set {
				_nameChangeSuspendedAt = value;
			}
		}
		
		[JsonProperty("ability_gauge")]
		virtual public AbilityGaugeData abilityGauge {
			get {
				return _abilityGauge;
			}
			set {
				_abilityGauge = value;
			}
		}
		
		[JsonProperty("ability_gauge_max_scale")]
		virtual public AbilityGaugeData abilityGaugeMaxScale {
			get {
				return _abilityGaugeMaxScale;
			}
			set {
				_abilityGaugeMaxScale = value;
			}
		}
		
		[JsonProperty("awoken_skills")]
		virtual public List<PlayerEquippedAwokenSkillData> awokenSkills {
			get {
				return _awokenSkills;
			}
			set {
				_awokenSkills = value;
			}
		}
		
		/// <summary>
		/// Copies the same thirteen values as PairTrainingPlayerDataGenerated.Merge; maxEnergy and
		/// energy come from data while the six ability scores, realAbility and the gauges stay
		/// unchanged, and a null data throws NullReferenceException.
		/// </summary>
		public virtual void Merge(PlayerNormalData data)
		{
			this.id = data.id;
			this.userId = data.userId;
			this.avatarId = data.avatarId;
			this.syllable = data.syllable;
			this.name = data.name;
			this.maxEnergy = data.maxEnergy;
			this.energy = data.energy;
			this.maxScale = data.maxScale;
			this.countryId = data.countryId;
			this.latestPositionId = data.latestPositionId;
			this.isCaptain = data.isCaptain;
			this.level = data.level;
			this.salary = data.salary;
		}
	}
}
