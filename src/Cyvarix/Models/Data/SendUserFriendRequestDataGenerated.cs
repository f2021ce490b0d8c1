/*
 * Holds an outgoing friend request, adding the target user, the target's team and a player entry
 * to the shared request record it extends. Merge copies id, createdAt, updatedAt and isNew from
 * another request record. It leaves the three target fields as they were.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public class SendUserFriendRequestDataGenerated : UserFriendRequestLargeData, DateModifiedAuditEntity, IdentifiableLongEntity, SendUserFriendRequestDataEntity, UserFriendRequestLargeDataEntity {
        [JsonProperty("target_user")]
        public virtual UserMinimumData targetUser { get { return _targetUser; } set { _targetUser = value; } }
        UserMinimumData _targetUser;

        [JsonProperty("target_user_team")]
        public virtual TeamMinimumData targetUserTeam { get { return _targetUserTeam; } set { _targetUserTeam = value; } }
        TeamMinimumData _targetUserTeam;

        [JsonProperty("target_player")]
        public virtual AppealPlayerData targetPlayer {get { return _targetPlayer; } set { _targetPlayer = value; } }
        AppealPlayerData _targetPlayer;

        public SendUserFriendRequestDataGenerated() : base() {}

        /// <summary>
        /// A null argument throws NullReferenceException before anything is written.
        /// </summary>
        public virtual void Merge(UserFriendRequestLargeData data)
        {
            id = data.id;
            createdAt = data.createdAt;
            updatedAt = data.updatedAt;
            isNew = data.isNew;
        }
    }
}
