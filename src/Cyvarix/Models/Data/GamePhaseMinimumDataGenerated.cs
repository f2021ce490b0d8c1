/*
 * Abstract holder for one phase's player changes and skill chains, each deserialized from a JSON
 * array into a List.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GamePhaseMinimumDataGenerated : AbstractEntity, GamePhaseMinimumDataEntity{
		/// <summary>
		/// Both lists stay null, not empty, when their keys are absent, so callers must check
		/// before iterating. The setters store the given list itself, not a copy.
		/// </summary>
		private List<GameTurnMinimumData> _playerChanges;
		private List<GameSkillChainData> _skillChains;
		public GamePhaseMinimumDataGenerated(){
		}
        	

		[JsonProperty("player_changes")] 
		virtual public List<GameTurnMinimumData> playerChanges{
			get {
				return _playerChanges;
			}
			set {
				_playerChanges = value;
			}
		}

		[JsonProperty("skill_chains")] 
		virtual public List<GameSkillChainData> skillChains{
			get {
				return _skillChains;
			}
			set {
				_skillChains = value;
			}
		}

	}
}
