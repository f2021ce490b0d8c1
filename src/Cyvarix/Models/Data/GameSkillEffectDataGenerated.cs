/*
 * Records one skill effect: the skill id, the long id of the player who invoked it, and the skill
 * chain count, each a plain pass-through property mapped from JSON.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public abstract class GameSkillEffectDataGenerated : AbstractEntity, GameSkillEffectDataEntity{
		private int _skillId;
		private long _invokePlayerId;
		/// <summary>
		/// skillChainCount has no range check, and a missing key gives 0; invokePlayerId gives 0
		/// the same way.
		/// </summary>
		private int _skillChainCount;
		public GameSkillEffectDataGenerated(){
		}
        	

		[JsonProperty("skill_id")] 
		virtual public int skillId{
			get {
				return _skillId;
			}
			set {
				_skillId = value;
			}
		}

		[JsonProperty("invoke_player_id")] 
		virtual public long invokePlayerId{
			get {
				return _invokePlayerId;
			}
			set {
				_invokePlayerId = value;
			}
		}

		[JsonProperty("skill_chain_count")] 
		virtual public int skillChainCount{
			get {
				return _skillChainCount;
			}
			set {
				_skillChainCount = value;
			}
		}

	}
}
