/*
 * Push notification switch: an int category and an int isEnable, not a bool.
 */
using Cyvarix.Models;
using Cyvarix.Models.Data;
using UnityEngine;

namespace Cyvarix.Models.Data
{
    public interface UserPushNotificationSwitchDataEntity
    {
        int category { get; set; }
        int isEnable { get; set; }
    }
}
