/*
 * Extends GameMinimumData with result status, game index, game type, and an optional round and
 * round type. Merge copies the five GameMinimumData properties from another instance and leaves
 * the five fields declared here unchanged.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameNormalDataGenerated : GameMinimumData, GameMinimumDataEntity, GameNormalDataEntity, GameResultStatusEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity{
		private int _resultStatus;
		private int _gameIndex;
		private int _gameType;
		/// <summary>
		/// round and roundType are nullable, so a missing key keeps null rather than 0; gameIndex
		/// and gameType read as 0 when absent.
		/// </summary>
		private int? _round;
		private int? _roundType;
		public GameNormalDataGenerated():base() {
		}
        	
		/// <summary>
		/// The id, league, both times and status are assigned straight across. DateTime is a value
		/// type, so later changes to data's times do not reach this object. A null data throws
		/// NullReferenceException.
		/// </summary>
		public virtual void Merge(GameMinimumData data){
			id = data.id;
			leagueId = data.leagueId;
			announceStartingLineupAt = data.announceStartingLineupAt;
			playAt = data.playAt;
			status = data.status;
		}

		[JsonProperty("result_status")] 
		virtual public int resultStatus{
			get {
				return _resultStatus;
			}
			set {
				_resultStatus = value;
			}
		}

		[JsonProperty("game_index")] 
		virtual public int gameIndex{
			get {
				return _gameIndex;
			}
			set {
				_gameIndex = value;
			}
		}

		[JsonProperty("game_type")] 
		virtual public int gameType{
			get {
				return _gameType;
			}
			set {
				_gameType = value;
			}
		}

		[JsonProperty("round")] 
		virtual public int? round{
			get {
				return _round;
			}
			set {
				_round = value;
			}
		}

		[JsonProperty("round_type")] 
		virtual public int? roundType{
			get {
				return _roundType;
			}
			set {
				_roundType = value;
			}
		}

	}
}
