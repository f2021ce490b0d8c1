/*
 * Extends GameNormalData with the phase list, turns and teams of a game. Merge copies the ten
 * GameNormalData values, five of which come from the minimal level, and leaves the three lists
 * unchanged.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GamePlayDataGenerated : GameNormalData, GameMinimumDataEntity, GameNormalDataEntity, GamePlayDataEntity, GameResultStatusEntity, GameTimeScheduleEntity, IdentifiableLongEntity, LeagueEntity{
		private List<GamePhaseMinimumData> _phaseList;
		private List<GameTurnNormalData> _turns;
		private List<GameTeamData> _teams;
		public GamePlayDataGenerated():base() {
		}
        	
		/// <summary>
		/// Copies the values from id through roundType, and a nullable round or roundType passes
		/// null through as-is. phaseList, turns and teams are not copied, so the merged object
		/// keeps its own lists, or null on a new instance.
		/// </summary>
		public virtual void Merge(GameNormalData data){
			id = data.id;
			leagueId = data.leagueId;
			announceStartingLineupAt = data.announceStartingLineupAt;
			playAt = data.playAt;
			status = data.status;
			resultStatus = data.resultStatus;
			gameIndex = data.gameIndex;
			gameType = data.gameType;
			round = data.round;
			roundType = data.roundType;
		}

		[JsonProperty("phase_list")] 
		virtual public List<GamePhaseMinimumData> phaseList{
			get {
				return _phaseList;
			}
			set {
				_phaseList = value;
			}
		}

		[JsonProperty("turns")] 
		virtual public List<GameTurnNormalData> turns{
			get {
				return _turns;
			}
			set {
				_turns = value;
			}
		}

		[JsonProperty("teams")] 
		virtual public List<GameTeamData> teams{
			get {
				return _teams;
			}
			set {
				_teams = value;
			}
		}

	}
}
