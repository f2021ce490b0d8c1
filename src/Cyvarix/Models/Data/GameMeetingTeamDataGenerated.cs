/*
 * Extends GameTeamData with a team's season ranking, block and head coach action, each mapped to a
 * JSON key. Merge copies the six GameTeamData properties from another instance and leaves these
 * three fields untouched.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameMeetingTeamDataGenerated : GameTeamData, GameHomeAndAwayEntity, GameMeetingTeamDataEntity, GameTeamDataEntity, GameTeamMinimumDataEntity, GameTeamTypeEntity{
		private SeasonTeamRankingMinimumData _seasonRanking;
		private BlockNormalData _block;
		private AvatarActionData _headCoachAction;
		public GameMeetingTeamDataGenerated():base() {
		}
        	
		/// <summary>
		/// Values are assigned as-is with no deep copy, so reference-typed ones such as team end up
		/// shared with data. A null data throws NullReferenceException on the first read.
		/// </summary>
		public virtual void Merge(GameTeamData data){
			homeAndAwayStatus = data.homeAndAwayStatus;
			gameTeamType = data.gameTeamType;
			team = data.team;
			score = data.score;
			fieldFormationId = data.fieldFormationId;
			gamePlayers = data.gamePlayers;
		}

		[JsonProperty("season_ranking")] 
		virtual public SeasonTeamRankingMinimumData seasonRanking{
			get {
				return _seasonRanking;
			}
			set {
				_seasonRanking = value;
			}
		}

		[JsonProperty("block")] 
		virtual public BlockNormalData block{
			get {
				return _block;
			}
			set {
				_block = value;
			}
		}

		[JsonProperty("head_coach_action")] 
		virtual public AvatarActionData headCoachAction{
			get {
				return _headCoachAction;
			}
			set {
				_headCoachAction = value;
			}
		}

	}
}
