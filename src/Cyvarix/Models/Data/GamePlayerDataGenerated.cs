/*
 * Extends GamePlayerMinimumData with a player's in-game boost item, item effect and play style.
 * Merge copies the GamePlayerMinimumData properties, including equipment, avatar parts and awoken
 * skills, and leaves these three untouched.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GamePlayerDataGenerated : GamePlayerMinimumData, EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, GamePlayerDataEntity, GamePlayerMinimumDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity{
		/// <summary>
		/// All three are int?, so a player whose JSON lacks them keeps null; check HasValue before
		/// use.
		/// </summary>
		private int? _gameBoostItemId;
		private int? _gameItemEffect;
		private int? _playStyleId;
		public GamePlayerDataGenerated():base() {
		}
        	
		/// <summary>
		/// Each value is assigned as-is with no deep copy, so the list properties end up shared
		/// with data, and an entry added through either object shows in both. A null data throws
		/// NullReferenceException on the first read.
		/// </summary>
		public virtual void Merge(GamePlayerMinimumData data){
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
			uniform = data.uniform;
			socks = data.socks;
			spike = data.spike;
			playerAvatarParts = data.playerAvatarParts;
			positionId = data.positionId;
			isCaptain = data.isCaptain;
			squadNumber = data.squadNumber;
			gamePlayerType = data.gamePlayerType;
			awokenSkills = data.awokenSkills;
		}

		[JsonProperty("game_boost_item_id")] 
		virtual public int? gameBoostItemId{
			get {
				return _gameBoostItemId;
			}
			set {
				_gameBoostItemId = value;
			}
		}

		[JsonProperty("game_item_effect")] 
		virtual public int? gameItemEffect{
			get {
				return _gameItemEffect;
			}
			set {
				_gameItemEffect = value;
			}
		}

		[JsonProperty("play_style_id")] 
		virtual public int? playStyleId{
			get {
				return _playStyleId;
			}
			set {
				_playStyleId = value;
			}
		}

	}
}
