/*
 * Records the points one team holds in an event for a given term, keyed by event id, point type
 * and team id. point and teamId are long, so JSON values above int's maximum of 2,147,483,647 read
 * without overflow. Implementing EventPointEntity lets this record be passed wherever that
 * interface is expected.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventTeamPointLargeDataGenerated : AbstractEntity, EventPointEntity, EventTeamPointLargeDataEntity
    {
        private int _eventId;
        
        /// <summary>
        /// Its value comes from the JSON key "type" and is stored as given; what each
        /// Const.EventPointType value means is defined by that type, not here.
        /// </summary>
        private Const.EventPointType _type;
        
        private long _point;
        
        private int _termNumber;
        
        private long _teamId;
        
        public EventTeamPointLargeDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("event_id")]
        public virtual int eventId
        {
            get
            {
                return this._eventId;
            }
            set
            {
                this._eventId = value;
            }
        }
        
        [JsonPropertyAttribute("type")]
        public virtual Const.EventPointType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        [JsonPropertyAttribute("point")]
        public virtual long point
        {
            get
            {
                return this._point;
            }
            set
            {
                this._point = value;
            }
        }
        
        [JsonPropertyAttribute("term_number")]
        public virtual int termNumber
        {
            get
            {
                return this._termNumber;
            }
            set
            {
                this._termNumber = value;
            }
        }
        
        [JsonPropertyAttribute("team_id")]
        public virtual long teamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                this._teamId = value;
            }
        }
    }
}
