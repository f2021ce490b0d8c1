/*
 * Carries one score title threshold entry for an event as three ints read from the keys
 * "event_id", "score_title" and "score_border". Each property stores and returns its field with no
 * checks, so zero or negative values pass through as given, and an absent key leaves the value at
 * 0.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventScoreTitleDataGenerated : AbstractEntity, EventScoreTitleDataEntity
    {
        private int _eventId;
        
        private int _scoreTitle;
        
        private int _scoreBorder;
        
        public EventScoreTitleDataGenerated()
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
        
        [JsonPropertyAttribute("score_title")]
        public virtual int scoreTitle
        {
            get
            {
                return this._scoreTitle;
            }
            set
            {
                this._scoreTitle = value;
            }
        }
        
        [JsonPropertyAttribute("score_border")]
        public virtual int scoreBorder
        {
            get
            {
                return this._scoreBorder;
            }
            set
            {
                this._scoreBorder = value;
            }
        }
    }
}
