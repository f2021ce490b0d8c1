/*
 * Holds an incoming friend request as read from JSON: the sender, the sender's team and a player
 * entry, layered on the shared request record it extends. Merge copies the four shared fields id,
 * createdAt, updatedAt and isNew from another request record. It leaves fromUser, fromUserTeam and
 * fromPlayer untouched.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public class ReceivedUserFriendRequestDataGenerated : UserFriendRequestLargeData, DateModifiedAuditEntity, IdentifiableLongEntity, ReceivedUserFriendRequestDataEntity, UserFriendRequestLargeDataEntity {
        [JsonProperty("from_user")]
        public virtual UserMinimumData fromUser { get { return _fromUser; } set { _fromUser = value; } }
        UserMinimumData _fromUser;

        [JsonProperty("from_user_team")]
        public virtual TeamMinimumData fromUserTeam { get { return _fromUserTeam; } set { _fromUserTeam = value; } }
        TeamMinimumData _fromUserTeam;

        [JsonProperty("from_player")]
        public virtual AppealPlayerData fromPlayer {get { return _fromPlayer; } set { _fromPlayer = value; } }
        AppealPlayerData _fromPlayer;

        public ReceivedUserFriendRequestDataGenerated() : base() {}

        /// <summary>
        /// A null data throws NullReferenceException at the first read, before any field has
        /// changed.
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
