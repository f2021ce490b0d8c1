/*
 * Extends PlayerMinimumData with what a player carries into a game: uniform, socks and spike
 * items, equipped avatar parts, position, squad number, player type and awoken skills. Merge
 * copies the PlayerMinimumData values from another player and leaves every field declared here at
 * its current value, so equipment and lists must be set or deserialized separately. The game
 * player and result player types derive from GamePlayerMinimumData, and their Merge methods copy
 * these fields as well.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GamePlayerMinimumDataGenerated : PlayerMinimumData, EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, GamePlayerMinimumDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity{
		/// <summary>
		/// Nothing here supplies a default equipment item when the JSON omits a slot.
		/// </summary>
		private UserGameItemLargeData _uniform;
		private UserGameItemLargeData _socks;
		private UserGameItemLargeData _spike;
		/// <summary>
		/// The avatar parts list and the awoken skills list both stay null, not empty, when their
		/// keys are absent; callers must check before iterating.
		/// </summary>
		private List<EquippedAvatarPartData> _playerAvatarParts;
		/// <summary>
		/// positionId is separate from the inherited latestPositionId. Merge copies
		/// latestPositionId but not positionId.
		/// </summary>
		private int _positionId;
		private bool _isCaptain;
		private int _squadNumber;
		private int _gamePlayerType;
		private List<PlayerEquippedAwokenSkillMinimumData> _awokenSkills;
		public GamePlayerMinimumDataGenerated():base() {
		}
        	
		/// <summary>
		/// Copies the eleven PlayerMinimumData assignments: id, user and avatar ids, syllable,
		/// name, energy values, scale, country, latest position and the captain flag. A null data
		/// throws NullReferenceException.
		/// </summary>
		public virtual void Merge(PlayerMinimumData data){
			id = data.id;
			userId = data.userId;
			avatarId = data.avatarId;
			syllable = data.syllable;
			name = data.name;
			maxEnergy = data.maxEnergy;
			energy = data.energy;
			maxScale = data.maxScale;
			countryId = data.countryId;
			latestPositionId = data.latestPositionId;
			isCaptain = data.isCaptain;
		}

		[JsonProperty("uniform")] 
		virtual public UserGameItemLargeData uniform{
			get {
				return _uniform;
			}
			set {
				_uniform = value;
			}
		}

		[JsonProperty("socks")] 
		virtual public UserGameItemLargeData socks{
			get {
				return _socks;
			}
			set {
				_socks = value;
			}
		}

		[JsonProperty("spike")] 
		virtual public UserGameItemLargeData spike{
			get {
				return _spike;
			}
			set {
				_spike = value;
			}
		}

		[JsonProperty("player_avatar_parts")] 
		virtual public List<EquippedAvatarPartData> playerAvatarParts{
			get {
				return _playerAvatarParts;
			}
			set {
				_playerAvatarParts = value;
			}
		}

		[JsonProperty("position_id")] 
		virtual public int positionId{
			get {
				return _positionId;
			}
			set {
				_positionId = value;
			}
		}

		[JsonProperty("squad_number")] 
		virtual public int squadNumber{
			get {
				return _squadNumber;
			}
			set {
				_squadNumber = value;
			}
		}

		[JsonProperty("game_player_type")] 
		virtual public int gamePlayerType{
			get {
				return _gamePlayerType;
			}
			set {
				_gamePlayerType = value;
			}
		}

		[JsonProperty("awoken_skills")] 
		virtual public List<PlayerEquippedAwokenSkillMinimumData> awokenSkills{
			get {
				return _awokenSkills;
			}
			set {
				_awokenSkills = value;
			}
		}

	}
}
