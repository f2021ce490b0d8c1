// Stand-in for the Tapjoy offer-wall SDK: it keeps the user id it is given, and a placement's
// content request goes through but reports that no content is available, so nothing is shown.
using System;

namespace TapjoyUnity
{
	public static class Tapjoy
	{
		private static string _userId;

		public static void SetUserID(string userId)
		{
			_userId = userId;
		}
	}

	public class TJPlacement
	{
		public TJPlacement(string name)
		{
			this.name = name;
		}

		public string name { get; private set; }

		/// <summary>
		/// The request succeeds; whether there is content to show is then read from
		/// IsContentAvailable.
		/// </summary>
		public void RequestContent(Action<TJPlacement> onRequestSuccess, Action<TJPlacement, string> onRequestFailure)
		{
			onRequestSuccess(this);
		}

		public bool IsContentAvailable()
		{
			return false;
		}

		public void ShowContent()
		{
		}
	}
}
