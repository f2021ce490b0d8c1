/*
 * Holds an abstract record with lists of user items, game items, avatar parts, extensions and
 * players, a nested UserLargeData, an overflow flag, current and next login bonus ids and a next
 * bonus time. Properties are plain virtual get/set over private fields mapped by Newtonsoft.Json.
 * None creates a list on demand, so each list and user stay null unless the JSON carries the key
 * or a caller sets them.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserLoginBonusDataGenerated : AbstractEntity, ProductReceivableEntity, UserLoginBonusDataEntity
    {

        /// <summary>
        /// Null, not empty, when user_items is missing, so code iterating it needs a null check; an
        /// empty JSON array gives an empty list.
        /// </summary>
        private List<UserItemLargeData> _userItems;

        [JsonProperty("user_items", Required = Required.Default)]
        public virtual List<UserItemLargeData> userItems
        {
            get { 
                return this._userItems; 
            }
            set { 
                this._userItems = value;
            }
        }
        
        private List<UserGameItemLargeData> _userGameItems;

        [JsonProperty("user_game_items", Required = Required.Default)]
        public virtual List<UserGameItemLargeData> userGameItems
        {
            get { 
                return this._userGameItems; 
            }
            set { 
                this._userGameItems = value;
            }
        }
        
        private List<UserAvatarPartData> _userAvatarParts;

        [JsonProperty("user_avatar_parts", Required = Required.Default)]
        public virtual List<UserAvatarPartData> userAvatarParts
        {
            get { 
                return this._userAvatarParts; 
            }
            set { 
                this._userAvatarParts = value;
            }
        }
        
        private List<UserExtensionLargeData> _userExtensions;

        [JsonProperty("user_extensions", Required = Required.Default)]
        public virtual List<UserExtensionLargeData> userExtensions
        {
            get { 
                return this._userExtensions; 
            }
            set { 
                this._userExtensions = value;
            }
        }
        
        /// <summary>
        /// A nested UserLargeData; null when the user key is absent.
        /// </summary>
        private UserLargeData _user;

        [JsonProperty("user", Required = Required.Default)]
        public virtual UserLargeData user
        {
            get { 
                return this._user; 
            }
            set { 
                this._user = value;
            }
        }
        
        /// <summary>
        /// A list of PlayerLargeData that follows the same null rule as the other lists.
        /// </summary>
        private List<PlayerLargeData> _players;

        [JsonProperty("players", Required = Required.Default)]
        public virtual List<PlayerLargeData> players
        {
            get { 
                return this._players; 
            }
            set { 
                this._players = value;
            }
        }
        
        /// <summary>
        /// Read through BoolConverter; false when is_overflow is absent, which reads the same as a
        /// sent false.
        /// </summary>
        private bool _isOverflow;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
        [JsonProperty("is_overflow", Required = Required.Default)]
        public virtual bool isOverflow
        {
            get { 
                return this._isOverflow; 
            }
            set { 
                this._isOverflow = value;
            }
        }
        
        /// <summary>
        /// Both bonus ids are plain ints, so 0 stands for absent, and nothing here checks that the
        /// next id differs from the current one.
        /// </summary>
        private int _currentLoginBonusId;

        [JsonProperty("current_login_bonus_id", Required = Required.Default)]
        public virtual int currentLoginBonusId
        {
            get { 
                return this._currentLoginBonusId; 
            }
            set { 
                this._currentLoginBonusId = value;
            }
        }
        
        private int _nextLoginBonusId;

        [JsonProperty("next_login_bonus_id", Required = Required.Default)]
        public virtual int nextLoginBonusId
        {
            get { 
                return this._nextLoginBonusId; 
            }
            set { 
                this._nextLoginBonusId = value;
            }
        }
        
        /// <summary>
        /// Non-nullable and read through DateTimeConverter, so an absent next_login_bonus_at
        /// becomes DateTime.MinValue.
        /// </summary>
        private DateTime _nextLoginBonusAt;

        [JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        [JsonProperty("next_login_bonus_at", Required = Required.Default)]
        public virtual DateTime nextLoginBonusAt
        {
            get { 
                return this._nextLoginBonusAt; 
            }
            set { 
                this._nextLoginBonusAt = value;
            }
        }
    }
}
