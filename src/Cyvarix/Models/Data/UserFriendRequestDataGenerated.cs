/*
 * Extends UserFriendRequestLargeData with two nested objects read from from_user and from_player.
 * It declares no Merge, and both references stay null until the JSON supplies them or a caller
 * sets them.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    public class UserFriendRequestDataGenerated : UserFriendRequestLargeData, UserFriendRequestDataEntity
    {

        private UserMinimumData _fromUser;

        [JsonProperty("from_user", Required = Required.Default)]
        public virtual UserMinimumData fromUser
        {
            get { 
                return this._fromUser; 
            }
            set { 
                this._fromUser = value;
            }
        }
        
        private PlayerMinimumData _fromPlayer;

        [JsonProperty("from_player", Required = Required.Default)]
        public virtual PlayerMinimumData fromPlayer
        {
            get { 
                return this._fromPlayer; 
            }
            set { 
                this._fromPlayer = value;
            }
        }
    }
}
