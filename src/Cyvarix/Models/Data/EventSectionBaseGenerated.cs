/*
 * Supplies an id and an event id, mapped from the JSON keys "id" and "event_id", as an abstract
 * base. Derived section types inherit these virtual properties and add their own fields.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventSectionBaseGenerated : AbstractEntity, EventSectionBaseEntity, IdentifiableEntity
    {
        private int _id;
        
        private int _eventId;
        
        public EventSectionBaseGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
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
    }
}
