/*
 * Extends GamePlayerMinimumData with a player's result data: rating value and comment id, match
 * facts, end-of-game position and rank. Merge copies all GamePlayerMinimumData values and leaves
 * the five result fields untouched. Those values are the PlayerMinimumData ones plus equipment,
 * avatar parts, position, squad number, type and awoken skills.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameResultPlayerDataGenerated : GamePlayerMinimumData, EquippedAvatarPartPlayerEntity, EquippedUserGameItemDataEntity, GamePlayerMinimumDataEntity, GameResultPlayerDataEntity, IdentifiableLongEntity, PlayerMinimumDataEntity, PositionEntity{
		private int _ratingValue;
		private int _ratingCommentId;
		/// <summary>
		/// The match facts are a GamePlayerMatchFactsData, so they carry the per-player counters
		/// plus totalScore.
		/// </summary>
		private GamePlayerMatchFactsData _matchFacts;
		/// <summary>
		/// endGamePositionId and rank are nullable, so null or absent JSON stays null; ratingValue
		/// and ratingCommentId read as 0 when absent.
		/// </summary>
		private int? _endGamePositionId;
		private int? _rank;
		public GameResultPlayerDataGenerated():base() {
		}
        	
		/// <summary>
		/// Values are assigned as-is with no deep copy, so list and object properties end up shared
		/// with data. A null data throws NullReferenceException.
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

		[JsonProperty("rating_value")] 
		virtual public int ratingValue{
			get {
				return _ratingValue;
			}
			set {
				_ratingValue = value;
			}
		}

		[JsonProperty("rating_comment_id")] 
		virtual public int ratingCommentId{
			get {
				return _ratingCommentId;
			}
			set {
				_ratingCommentId = value;
			}
		}

		[JsonProperty("match_facts")] 
		virtual public GamePlayerMatchFactsData matchFacts{
			get {
				return _matchFacts;
			}
			set {
				_matchFacts = value;
			}
		}

		[JsonProperty("end_game_position_id")] 
		virtual public int? endGamePositionId{
			get {
				return _endGamePositionId;
			}
			set {
				_endGamePositionId = value;
			}
		}

		[JsonProperty("rank")] 
		virtual public int? rank{
			get {
				return _rank;
			}
			set {
				_rank = value;
			}
		}

	}
}
