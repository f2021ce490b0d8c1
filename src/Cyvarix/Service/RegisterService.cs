using Cyvarix.Common;
using UnityEngine;

namespace Cyvarix.Service
{
	/// <summary>
	/// The device's registration: its uuid and token as kept in PlayerPrefs, and its device id.
	/// </summary>
	public class RegisterService : RegisterServiceGenerated
	{
		/// <summary>
		/// The uuid the device registered with; empty when it has none.
		/// </summary>
		public string GetUuid()
		{
			return PlayerPrefs.GetString(PlayerPrefsKey.UUID);
		}

		public string GetDeviceId()
		{
			return SystemInfo.deviceUniqueIdentifier;
		}

		/// <summary>
		/// Drops the kept token, and with deleteUuid the uuid too, so that no later login sends them.
		/// </summary>
		public void DeleteToken(bool deleteUuid)
		{
			PlayerPrefs.DeleteKey(PlayerPrefsKey.TOKEN);
			if (deleteUuid)
			{
				PlayerPrefs.DeleteKey(PlayerPrefsKey.UUID);
			}
			PlayerPrefs.Save();
		}
	}
}
