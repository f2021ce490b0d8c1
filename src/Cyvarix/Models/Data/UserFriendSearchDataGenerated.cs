/*
 * Holds an abstract search result made of three nested objects for a target user, that user's team
 * and a player, plus a friend_status value of the FriendStatus enum. The three nested properties
 * repeat those of UserFriendDataGenerated. This class has no id or timestamps of its own.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserFriendSearchDataGenerated : AbstractEntity, UserFriendSearchDataEntity
    {

        private UserMinimumData _targetUser;

        [JsonProperty("target_user", Required = Required.Default)]
        public virtual UserMinimumData targetUser
        {
            get { 
                return this._targetUser; 
            }
            set { 
                this._targetUser = value;
            }
        }
        
        private TeamMinimumData _targetUserTeam;

        [JsonProperty("target_user_team", Required = Required.Default)]
        public virtual TeamMinimumData targetUserTeam
        {
            get { 
                return this._targetUserTeam; 
            }
            set { 
                this._targetUserTeam = value;
            }
        }
        
        private AppealPlayerData _targetPlayer;

        [JsonProperty("target_player", Required = Required.Default)]
        public virtual AppealPlayerData targetPlayer
        {
            get { 
                return this._targetPlayer; 
            }
            set { 
                this._targetPlayer = value;
            }
        }
        
        /// <summary>
        /// An enum read from friend_status. If the key is absent, the field keeps the enum's
        /// default, the value 0, which need not be a named member.
        /// </summary>
        private Const.FriendStatus _friendStatus;

        [JsonProperty("friend_status", Required = Required.Default)]
        public virtual Const.FriendStatus friendStatus
        {
            get { 
                return this._friendStatus; 
            }
            set { 
                this._friendStatus = value;
            }
        }
    }
}
