/*
 * Friend request source: the sending user and their player.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserFriendRequestDataEntity
    {
        UserMinimumData fromUser { set; get; }
        PlayerMinimumData fromPlayer { set; get; }
    }
}
