// Stand-in for the Google Play Games platform: sign-in is refused unless a test's own call has set
// the account to sign in to; saved games go through its in-memory client.
using System;
using GooglePlayGames.BasicApi.SavedGame;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		private static PlayGamesPlatform _instance;

		private string _account;
		private string _signedInUser;

		private PlayGamesPlatform()
		{
			SavedGame = new SavedGameClient(() => _signedInUser);
		}

		public static PlayGamesPlatform Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PlayGamesPlatform();
				}
				return _instance;
			}
		}

		public SavedGameClient SavedGame { get; private set; }

		/// <summary>
		/// The stand-in's own: sets the account that the next sign-in accepts; null clears it. Also
		/// signs out, so each test starts from no session.
		/// </summary>
		public static void StandInAccount(string userId)
		{
			Instance._account = userId;
			Instance._signedInUser = null;
		}

		public bool IsAuthenticated()
		{
			return _signedInUser != null;
		}

		public void Authenticate(Action<bool> callback)
		{
			_signedInUser = _account;
			callback(_signedInUser != null);
		}
	}
}
