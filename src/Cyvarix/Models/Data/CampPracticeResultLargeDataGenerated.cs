/*
 * Gathers one response payload into an abstract base. It holds two integer coefficients, two event
 * point lists, an incentive list, the user, item and game-item lists, team players, the player, a
 * drop item, a cheer and several integer counters. Newtonsoft.Json maps each snake_case key to a
 * virtual property backed by a private field. The class performs no computation, so it never
 * combines the coefficients with the point values. Lists and nested objects stay null when their
 * key is missing, so readers must check them before iterating.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CampPracticeResultLargeDataGenerated : AbstractEntity, 
        CampPracticeResultLargeDataEntity
    {
        /// <summary>
        /// Kept as the raw integer from JSON with no scaling here, so a value of 150 stays 150, not
        /// 1.5.
        /// </summary>
        private int _eventGameItemCoefficient;

        private int _withTeamPlayerCoefficient;

        /// <summary>
        /// This list and the next share the element type UserEventPointLargeData but come from
        /// different keys, "user_event_points" and "user_event_total_points"; setting one never
        /// changes the other.
        /// </summary>
        private System.Collections.Generic.List<UserEventPointLargeData> _userEventPoints;

        private System.Collections.Generic.List<UserEventPointLargeData> _userEventTotalPoints;

        /// <summary>
        /// An empty JSON array gives an empty list, while a missing key leaves the field null.
        /// </summary>
        private System.Collections.Generic.List<CampPracticeIncentiveData> _userIncentives;

        private UserLargeData _user;

        private System.Collections.Generic.List<UserItemLargeData> _userItems;

        private System.Collections.Generic.List<UserGameItemLargeData> _userGameItems;

        /// <summary>
        /// Separate from withTeamPlayerCoefficient; neither value is derived from the other here,
        /// so the coefficient need not match the list's count.
        /// </summary>
        private System.Collections.Generic.List<CampPlayerMinimumData> _withTeamPlayers;

        /// <summary>
        /// Plain integer copied from the payload; it is 0 when the key is absent.
        /// </summary>
        private int _needPhysical;

        private PlayerLargeData _player;

        private int _abilityPoint;

        /// <summary>
        /// A single object, not a list, so at most one drop entry is carried; null means none was
        /// sent.
        /// </summary>
        private CampPracticeDropItemData _dropItem;

        private CheerData _cheer;

        /// <summary>
        /// Stored without bounds, so a rank of 0 can mean either a sent 0 or a missing key.
        /// </summary>
        private int _userRank;


        public CampPracticeResultLargeDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("event_game_item_coefficient")]
        public virtual int eventGameItemCoefficient
        {
            get { return _eventGameItemCoefficient; }
            set { _eventGameItemCoefficient = value; }
        }

        [Newtonsoft.Json.JsonProperty("with_team_player_coefficient")]
        public virtual int withTeamPlayerCoefficient
        {
            get { return _withTeamPlayerCoefficient; }
            set { _withTeamPlayerCoefficient = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_event_points")]
        public virtual System.Collections.Generic.List<UserEventPointLargeData> userEventPoints
        {
            // Getters return the stored reference, so callers that modify a returned list change
            // the list held here.
            get { return _userEventPoints; }
            set { _userEventPoints = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_event_total_points")]
        public virtual System.Collections.Generic.List<UserEventPointLargeData> userEventTotalPoints
        {
            get { return _userEventTotalPoints; }
            set { _userEventTotalPoints = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_incentives")]
        public virtual System.Collections.Generic.List<CampPracticeIncentiveData> userIncentives
        {
            get { return _userIncentives; }
            set { _userIncentives = value; }
        }

        [Newtonsoft.Json.JsonProperty("user")]
        public virtual UserLargeData user
        {
            get { return _user; }
            set { _user = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_items")]
        public virtual System.Collections.Generic.List<UserItemLargeData> userItems
        {
            get { return _userItems; }
            set { _userItems = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_game_items")]
        public virtual System.Collections.Generic.List<UserGameItemLargeData> userGameItems
        {
            get { return _userGameItems; }
            set { _userGameItems = value; }
        }

        [Newtonsoft.Json.JsonProperty("with_team_players")]
        public virtual System.Collections.Generic.List<CampPlayerMinimumData> withTeamPlayers
        {
            get { return _withTeamPlayers; }
            set { _withTeamPlayers = value; }
        }

        [Newtonsoft.Json.JsonProperty("need_physical")]
        public virtual int needPhysical
        {
            get { return _needPhysical; }
            set { _needPhysical = value; }
        }

        [Newtonsoft.Json.JsonProperty("player")]
        public virtual PlayerLargeData player
        {
            get { return _player; }
            set { _player = value; }
        }

        [Newtonsoft.Json.JsonProperty("ability_point")]
        public virtual int abilityPoint
        {
            get { return _abilityPoint; }
            set { _abilityPoint = value; }
        }

        [Newtonsoft.Json.JsonProperty("drop_item")]
        public virtual CampPracticeDropItemData dropItem
        {
            get { return _dropItem; }
            set { _dropItem = value; }
        }

        [Newtonsoft.Json.JsonProperty("cheer")]
        public virtual CheerData cheer
        {
            get { return _cheer; }
            set { _cheer = value; }
        }

        [Newtonsoft.Json.JsonProperty("user_rank")]
        public virtual int userRank
        {
            get { return _userRank; }
            set { _userRank = value; }
        }


    }
}
