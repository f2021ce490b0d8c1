/*
 * Describes one gacha: an id, a period given by startAt and endAt, a primary and a second type
 * with their prices, an item type, a name and a draw count. It also holds an optional item id, a
 * priority, banner ids and an optional frame type. Both timestamps are read through
 * DateTimeConverter, and the nullable members keep a JSON null apart from 0. Implementing
 * TermEntity alongside IdentifiableEntity lets a gacha be passed wherever those interfaces are
 * expected. No method here checks whether the period is current.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GachaDataGenerated : AbstractEntity, GachaDataEntity, IdentifiableEntity, TermEntity
    {
        private int _id;
        
        private System.DateTime _startAt;
        
        private System.DateTime _endAt;
        
        private GachaData.GachaType _type;
        
        private GachaData.GachaType _secondType;
        
        private int _secondPrice;
        
        private GachaData.GachaGameItemType _gachaGameItemType;
        
        private string _name;
        
        private int _price;
        
        private int _drawNum;
        
        private Nullable<int> _itemId;
        
        private int _priority;
        
        private List<int> _bannerIds;
        
        private Nullable<int> _frameType;
        
        public GachaDataGenerated()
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
        
        /// <summary>
        /// startAt and endAt use DateTimeConverter instead of Json.NET's built-in date parsing, so
        /// the accepted string forms and any time zone handling come from that converter. An absent
        /// key leaves default(DateTime), which is DateTime.MinValue, and nothing checks that
        /// startAt comes before endAt.
        /// </summary>
        [JsonPropertyAttribute("start_at")]
        [JsonConverterAttribute(typeof(DateTimeConverter))]
        public virtual System.DateTime startAt
        {
            get
            {
                return this._startAt;
            }
            set
            {
                this._startAt = value;
            }
        }
        
        [JsonPropertyAttribute("end_at")]
        [JsonConverterAttribute(typeof(DateTimeConverter))]
        public virtual System.DateTime endAt
        {
            get
            {
                return this._endAt;
            }
            set
            {
                this._endAt = value;
            }
        }
        
        [JsonPropertyAttribute("type")]
        public virtual GachaData.GachaType type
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
        
        /// <summary>
        /// secondType and secondPrice give a second type and price beside type and price. They are
        /// separate fields, and an absent second price reads as 0, the same as a genuine zero.
        /// </summary>
        [JsonPropertyAttribute("second_type")]
        public virtual GachaData.GachaType secondType
        {
            get
            {
                return this._secondType;
            }
            set
            {
                this._secondType = value;
            }
        }
        
        [JsonPropertyAttribute("second_price")]
        public virtual int secondPrice
        {
            get
            {
                return this._secondPrice;
            }
            set
            {
                this._secondPrice = value;
            }
        }
        
        [JsonPropertyAttribute("gacha_game_item_type")]
        public virtual GachaData.GachaGameItemType gachaGameItemType
        {
            get
            {
                return this._gachaGameItemType;
            }
            set
            {
                this._gachaGameItemType = value;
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
        
        [JsonPropertyAttribute("price")]
        public virtual int price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }
        
        [JsonPropertyAttribute("draw_num")]
        public virtual int drawNum
        {
            get
            {
                return this._drawNum;
            }
            set
            {
                this._drawNum = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; lets a JSON null or a missing "item_id" be kept as null, which a
        /// plain int could not do: a JSON null sent to a non-nullable int makes Json.NET throw.
        /// Check HasValue before reading Value.
        /// </summary>
        [JsonPropertyAttribute("item_id")]
        public virtual Nullable<int> itemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                this._itemId = value;
            }
        }
        
        [JsonPropertyAttribute("priority")]
        public virtual int priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                this._priority = value;
            }
        }
        
        /// <summary>
        /// bannerIds is the list read from "banner_ids". The getter returns it without copying, and
        /// it is null rather than empty when the key is missing.
        /// </summary>
        [JsonPropertyAttribute("banner_ids")]
        public virtual List<int> bannerIds
        {
            get
            {
                return this._bannerIds;
            }
            set
            {
                this._bannerIds = value;
            }
        }
        
        /// <summary>
        /// frameType is nullable like itemId, so no value and 0 stay distinct.
        /// </summary>
        [JsonPropertyAttribute("frame_type")]
        public virtual Nullable<int> frameType
        {
            get
            {
                return this._frameType;
            }
            set
            {
                this._frameType = value;
            }
        }
    }
}
