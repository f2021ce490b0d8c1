/*
 * Search result for one user: the user, their team and player, and friend status as a
 * Const.FriendStatus value.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserFriendSearchDataEntity
    {
        UserMinimumData targetUser { set; get; }
        TeamMinimumData targetUserTeam { set; get; }
        AppealPlayerData targetPlayer { set; get; }
        Const.FriendStatus friendStatus { set; get; }
    }
}
