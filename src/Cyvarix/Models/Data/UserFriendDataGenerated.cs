/*
 * Extends UserFriendLargeData with three nested objects for a target user, that user's team and a
 * player. It also adds a Merge that copies the shared fields from another UserFriendLargeData.
 * This class is not abstract, so Newtonsoft.Json can build it directly.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public class UserFriendDataGenerated : UserFriendLargeData, DateModifiedAuditEntity, IdentifiableLongEntity, UserFriendDataEntity, UserFriendLargeDataEntity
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
        /// Copies id, createdAt, updatedAt and isNew from data, while targetUser, targetUserTeam
        /// and targetPlayer keep their current values. A null data throws NullReferenceException on
        /// the first read.
        /// </summary>
        public virtual void Merge(UserFriendLargeData data)
        {
            this.id = data.id;
            this.createdAt = data.createdAt;
            this.updatedAt = data.updatedAt;
            this.isNew = data.isNew;
        }
    }
}
