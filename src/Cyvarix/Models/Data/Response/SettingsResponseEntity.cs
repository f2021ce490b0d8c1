/*
 * Settings result: the user's push notification switch entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SettingsResponseEntity 
	{
	
		List<UserPushNotificationSwitchData> userPushNotificationSwitches { get; set; }
		
	}
}
