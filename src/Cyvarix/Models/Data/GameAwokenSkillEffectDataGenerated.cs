/*
 * Records one awoken skill effect as the skill id and the id of the player that invoked it, read
 * from "awoken_skill_id" and "invoke_player_id". The player id is long, the same type as playerId
 * on the game action player record, so the two can be compared without conversion.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GameAwokenSkillEffectDataGenerated : AbstractEntity, GameAwokenSkillEffectDataEntity
    {
        private int _awokenSkillId;
        
        private long _invokePlayerId;
        
        public GameAwokenSkillEffectDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("awoken_skill_id")]
        public virtual int awokenSkillId
        {
            get
            {
                return this._awokenSkillId;
            }
            set
            {
                this._awokenSkillId = value;
            }
        }
        
        [JsonPropertyAttribute("invoke_player_id")]
        public virtual long invokePlayerId
        {
            get
            {
                return this._invokePlayerId;
            }
            set
            {
                this._invokePlayerId = value;
            }
        }
    }
}
