/*
 * Extends GameTeamMinimumData with a team's result players, team match facts and team coach. Merge
 * copies the four GameTeamMinimumData values (home/away status, team type, team and score) and
 * leaves the result fields unchanged.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GameResultTeamDataGenerated : GameTeamMinimumData, GameHomeAndAwayEntity, GameResultTeamDataEntity, GameTeamMinimumDataEntity, GameTeamTypeEntity{
		/// <summary>
		/// gamePlayers holds GameResultPlayerData entries, each with its own rating and match
		/// facts. The list stays null when the JSON omits it.
		/// </summary>
		private List<GameResultPlayerData> _gamePlayers;
		private GameTeamMatchFactsData _matchFacts;
		private TeamCoachLargeData _teamCoach;
		public GameResultTeamDataGenerated():base() {
		}
        	
		public virtual void Merge(GameTeamMinimumData data){
			homeAndAwayStatus = data.homeAndAwayStatus;
			gameTeamType = data.gameTeamType;
			team = data.team;
			score = data.score;
		}

		[JsonProperty("game_players")] 
		virtual public List<GameResultPlayerData> gamePlayers{
			get {
				return _gamePlayers;
			}
			set {
				_gamePlayers = value;
			}
		}

		[JsonProperty("match_facts")] 
		virtual public GameTeamMatchFactsData matchFacts{
			get {
				return _matchFacts;
			}
			set {
				_matchFacts = value;
			}
		}

		[JsonProperty("team_coach")] 
		virtual public TeamCoachLargeData teamCoach{
			get {
				return _teamCoach;
			}
			set {
				_teamCoach = value;
			}
		}

	}
}
