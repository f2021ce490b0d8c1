/*
 * Extends PlayerNormalData with what is kept for a pair-training partner: equipped avatar parts,
 * uniform, socks and spike items, a friendship value, an ability gauge percentage and a team
 * emblem, all mapped from JSON. Merge refreshes the inherited player values from another
 * PlayerNormalData without touching these extras.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[System.Serializable]
	public class PairTrainingPlayerDataGenerated : PlayerNormalData, EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, IdentifiableLongEntity, PairTrainingPlayerDataEntity, PlayerMinimumDataEntity, PlayerNormalDataEntity
	{
		List<EquippedAvatarPartData> _playerAvatarParts;
		UserGameItemLargeData _uniform;
		UserGameItemLargeData _socks;
		UserGameItemLargeData _spike;
		int _friendship;
		/// <summary>
		/// abilityGaugePercent is a plain int with no range check, so values outside 0 to 100 are
		/// kept as sent.
		/// </summary>
		int _abilityGaugePercent;
		TeamEmblemMinimumData _teamEmblem;
		
		[JsonProperty("player_avatar_parts")]
		virtual public List<EquippedAvatarPartData> playerAvatarParts {
			get {
				return _playerAvatarParts;
			}
			set {
				_playerAvatarParts = value;
			}
		}
		
		[JsonProperty("uniform")]
		virtual public UserGameItemLargeData uniform {
			get {
				return _uniform;
			}
			set {
				_uniform = value;
			}
		}
		
		[JsonProperty("socks")]
		virtual public UserGameItemLargeData socks {
			get {
				return _socks;
			}
			set {
				_socks = value;
			}
		}
		
		[JsonProperty("spike")]
		virtual public UserGameItemLargeData spike {
			get {
				return _spike;
			}
			set {
				_spike = value;
			}
		}
		
		[JsonProperty("friendship")]
		virtual public int friendship {
			get {
				return _friendship;
			}
			set {
				_friendship = value;
			}
		}
		
		[JsonProperty("ability_gauge_percent")]
		virtual public int abilityGaugePercent {
			get {
				return _abilityGaugePercent;
			}
			set {
				_abilityGaugePercent = value;
			}
		}
		
		[JsonProperty("team_emblem")]
		virtual public TeamEmblemMinimumData teamEmblem {
			get {
				return _teamEmblem;
			}
			set {
				_teamEmblem = value;
			}
		}
		
		/// <summary>
		/// Copies the thirteen base player values one by one from data; avatar parts, equipment,
		/// friendship, gauge and emblem keep their values, and a null data throws
		/// NullReferenceException.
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
