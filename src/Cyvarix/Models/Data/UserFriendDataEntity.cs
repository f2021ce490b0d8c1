/*
 * Friend record: the inherited id, audit and isNew fields plus the target user, their team and
 * their player.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserFriendDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserFriendLargeDataEntity
    {
        UserMinimumData targetUser { set; get; }
        TeamMinimumData targetUserTeam { set; get; }
        AppealPlayerData targetPlayer { set; get; }
    }
}
