/*
 * Maps the settings response to the user's push notification switch list. The list is read from
 * "user_push_notification_switches" and is null when that key is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SettingsResponseGenerated : AbstractEntity, SettingsResponseEntity
{
    private List<UserPushNotificationSwitchData> _userPushNotificationSwitches;
    [Newtonsoft.Json.JsonProperty("user_push_notification_switches")]
    public virtual List<UserPushNotificationSwitchData> userPushNotificationSwitches { get { return _userPushNotificationSwitches; } set { _userPushNotificationSwitches = value; } }

}
}
