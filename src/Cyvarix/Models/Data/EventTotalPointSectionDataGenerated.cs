/*
 * Defines one total point section of an event: an id, the event id, a SectionType, the point type
 * it counts, a point value and a display name. Unlike the team point and ranking records, point
 * here is an int. A JSON number above 2,147,483,647 therefore cannot be read into it, and Json.NET
 * raises an error instead of storing it. name is a plain string that stays null when absent.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventTotalPointSectionDataGenerated : AbstractEntity, EventTotalPointSectionDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private int _eventId;
        
        private SectionType _sectionType;
        
        /// <summary>
        /// pointType and sectionType are stored exactly as read from "point_type" and
        /// "section_type"; the class does not check them against each other or against point.
        /// </summary>
        private Const.EventPointType _pointType;
        
        private int _point;
        
        private string _name;
        
        public EventTotalPointSectionDataGenerated()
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
        
        [JsonPropertyAttribute("section_type")]
        public virtual SectionType sectionType
        {
            get
            {
                return this._sectionType;
            }
            set
            {
                this._sectionType = value;
            }
        }
        
        [JsonPropertyAttribute("point_type")]
        public virtual Const.EventPointType pointType
        {
            get
            {
                return this._pointType;
            }
            set
            {
                this._pointType = value;
            }
        }
        
        [JsonPropertyAttribute("point")]
        public virtual int point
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
        
        [JsonPropertyAttribute("name")]
        public virtual string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }
}
