/*
 * Holds one ranking section record for an event as plain JSON-mapped values: an id, the event it
 * belongs to, a raid type, a term number and a rank range. Json.NET fills each backing field
 * through the matching public setter when it reads keys such as "rank_from", and any key missing
 * from the JSON leaves its field at 0. The class is abstract, so instances exist only as a derived
 * type, and every property is virtual so that type can override it.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventRankingSectionLargeDataGenerated : AbstractEntity, EventRankingSectionLargeDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private int _eventId;
        
        private int _raidType;
        
        private int _termNumber;
        
        private int _rankFrom;
        
        private int _rankTo;
        
        public EventRankingSectionLargeDataGenerated()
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
        
        [JsonPropertyAttribute("raid_type")]
        public virtual int raidType
        {
            get
            {
                return this._raidType;
            }
            set
            {
                this._raidType = value;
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
        
        /// <summary>
        /// Paired with rankTo; both setters take any int, so nothing here keeps rankFrom at or
        /// below rankTo, and a caller comparing a rank against the pair must handle that itself.
        /// </summary>
        [JsonPropertyAttribute("rank_from")]
        public virtual int rankFrom
        {
            get
            {
                return this._rankFrom;
            }
            set
            {
                this._rankFrom = value;
            }
        }
        
        [JsonPropertyAttribute("rank_to")]
        public virtual int rankTo
        {
            get
            {
                return this._rankTo;
            }
            set
            {
                this._rankTo = value;
            }
        }
    }
}
