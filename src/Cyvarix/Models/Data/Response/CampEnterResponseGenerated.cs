/*
 * Holds the values of a JSON reply that Json.NET fills by matching the snake_case key in each
 * JsonProperty attribute to a virtual camelCase property backed by a private field. The class is
 * abstract, so its values are only ever set on an instance of a derived type; it builds on
 * AbstractEntity and implements CampEnterResponseEntity. No getter or setter checks, converts or
 * copies its value. A key missing from the JSON leaves the int properties at 0, the nullable rank
 * without a value and the reference properties null.
 */
namespace Cyvarix.Models.Data.Response
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class CampEnterResponseGenerated : AbstractEntity, CampEnterResponseEntity
    {


        /// <summary>
        /// Empty constructor; since the class is abstract it only runs as part of a derived class's
        /// construction, so every field keeps its default until a setter is called.
        /// </summary>
        public CampEnterResponseGenerated()
        {
        }
        private string _title;
        /// <summary>
        /// Json.NET binds through the property setter because the attribute sits on the property;
        /// renaming the property leaves the JSON key unchanged, while editing the string changes
        /// which key is read and written.
        /// </summary>
        [JsonProperty("title")]
        public virtual string title
        {
            get
            {
                return _title;
            }
            set 
            {
                _title = value;
            }
        }
        /// <summary>
        /// A plain int, so a reply without "player_num" and one sending 0 both give playerNum 0;
        /// {"player_num": 3} gives 3.
        /// </summary>
        private int _playerNum;
        [JsonProperty("player_num")]
        public virtual int playerNum
        {
            get
            {
                return _playerNum;
            }
            set 
            {
                _playerNum = value;
            }
        }
        /// <summary>
        /// The setter stores the list reference it receives, so later changes to that list by its
        /// owner show through this property; a missing key leaves null rather than an empty list.
        /// </summary>
        private List<EquippedPlayerData> _pickupPlayers;
        [JsonProperty("pickup_players")]
        public virtual List<EquippedPlayerData> pickupPlayers
        {
            get
            {
                return _pickupPlayers;
            }
            set 
            {
                _pickupPlayers = value;
            }
        }
        private EventFeverPointData _eventFeverPoint;
        [JsonProperty("event_fever_point")]
        public virtual EventFeverPointData eventFeverPoint
        {
            get
            {
                return _eventFeverPoint;
            }
            set 
            {
                _eventFeverPoint = value;
            }
        }
        private List<UserEventPointLargeData> _userEventPoints;
        [JsonProperty("user_event_points")]
        public virtual List<UserEventPointLargeData> userEventPoints
        {
            get
            {
                return _userEventPoints;
            }
            set 
            {
                _userEventPoints = value;
            }
        }
        private int _needPhysical;
        [JsonProperty("need_physical")]
        public virtual int needPhysical
        {
            get
            {
                return _needPhysical;
            }
            set 
            {
                _needPhysical = value;
            }
        }
        private CheerData _cheer;
        [JsonProperty("cheer")]
        public virtual CheerData cheer
        {
            get
            {
                return _cheer;
            }
            set 
            {
                _cheer = value;
            }
        }
        /// <summary>
        /// Nullable so that the rank can be absent: {"user_rank": null} or no key gives HasValue
        /// false, while {"user_rank": 12} gives 12.
        /// </summary>
        private Nullable<int> _userRank;
        [JsonProperty("user_rank")]
        public virtual Nullable<int> userRank
        {
            get
            {
                return _userRank;
            }
            set 
            {
                _userRank = value;
            }
        }
    }
}
