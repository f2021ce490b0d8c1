/*
 * Carries the values of a JSON reply that Json.NET binds from snake_case keys onto virtual
 * properties, each with a private backing field and a plain getter and setter. Three bool flags
 * are read through BoolConverter rather than Json.NET's built-in bool reading, one id is nullable,
 * and the rest are ints, a list, a string and nested objects. The abstract class is only
 * instantiated through a derived type, and none of its setters validates what it receives.
 */
namespace Cyvarix.Models.Data.Response
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class CampPrepareStartResponseGenerated : AbstractEntity, CampPrepareStartResponseEntity
    {


        /// <summary>
        /// Empty; it runs only inside a derived class's constructor and leaves every field at its
        /// default until Json.NET or other code sets the properties.
        /// </summary>
        public CampPrepareStartResponseGenerated()
        {
        }
        private string _campPracticeToken;
        [JsonProperty("camp_practice_token")]
        public virtual string campPracticeToken
        {
            get
            {
                return _campPracticeToken;
            }
            set 
            {
                _campPracticeToken = value;
            }
        }
        /// <summary>
        /// A missing "camp_defender_ids" key leaves this null, while [] gives an empty list, so
        /// readers see two distinct empty states; {"camp_defender_ids": [4, 9]} gives two ids in
        /// that order.
        /// </summary>
        private List<int> _campDefenderIds;
        [JsonProperty("camp_defender_ids")]
        public virtual List<int> campDefenderIds
        {
            get
            {
                return _campDefenderIds;
            }
            set 
            {
                _campDefenderIds = value;
            }
        }
        /// <summary>
        /// Holds 0 when the key is absent, the same value an explicit 0 would give, so the two
        /// cannot be told apart here.
        /// </summary>
        private int _campGoalKeeperId;
        [JsonProperty("camp_goal_keeper_id")]
        public virtual int campGoalKeeperId
        {
            get
            {
                return _campGoalKeeperId;
            }
            set 
            {
                _campGoalKeeperId = value;
            }
        }
        /// <summary>
        /// A single nested object rather than a list; null when the key is missing or its JSON
        /// value is null.
        /// </summary>
        private EquippedPlayerData _runWithPlayer;
        [JsonProperty("run_with_player")]
        public virtual EquippedPlayerData runWithPlayer
        {
            get
            {
                return _runWithPlayer;
            }
            set 
            {
                _runWithPlayer = value;
            }
        }
        private bool _isAmulet;
        /// <summary>
        /// The JsonConverter attribute hands this key to BoolConverter, so how the JSON value
        /// becomes a bool depends on that converter rather than on Json.NET's default handling.
        /// </summary>
        [JsonProperty("is_amulet"), JsonConverter(typeof(BoolConverter))]
        public virtual bool isAmulet
        {
            get
            {
                return _isAmulet;
            }
            set 
            {
                _isAmulet = value;
            }
        }
        private bool _isFever;
        [JsonProperty("is_fever"), JsonConverter(typeof(BoolConverter))]
        public virtual bool isFever
        {
            get
            {
                return _isFever;
            }
            set 
            {
                _isFever = value;
            }
        }
        private bool _hasEventGameItem;
        [JsonProperty("has_event_game_item"), JsonConverter(typeof(BoolConverter))]
        public virtual bool hasEventGameItem
        {
            get
            {
                return _hasEventGameItem;
            }
            set 
            {
                _hasEventGameItem = value;
            }
        }
        /// <summary>
        /// Nullable: {"drop_item_id": null} or no key gives HasValue false, while {"drop_item_id":
        /// 5} gives 5.
        /// </summary>
        private Nullable<int> _dropItemId;
        [JsonProperty("drop_item_id")]
        public virtual Nullable<int> dropItemId
        {
            get
            {
                return _dropItemId;
            }
            set 
            {
                _dropItemId = value;
            }
        }
        /// <summary>
        /// Same key and type as the cheer property of the camp enter reply, but it is a separate
        /// field on a separate class; nothing links the two.
        /// </summary>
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
    }
}
