// Stand-in for the Google Play Games saved-game types and client. Saved games are kept in memory,
// per signed-in user, for as long as the process runs; every call fails with an authentication
// error while no one is signed in.
using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum SavedGameRequestStatus
	{
		Success,
		TimeoutError,
		AuthenticationError,
		BadInputError,
	}

	public enum SelectUIStatus
	{
		SavedGameSelected,
		UserClosedUI,
		TimeoutError,
		AuthenticationError,
	}

	public interface ISavedGameMetadata
	{
		string Filename { get; }
	}

	public class SavedGameClient
	{
		private class Metadata : ISavedGameMetadata
		{
			public string Filename { get; set; }
			public byte[] data;
		}

		private readonly Func<string> _signedInUser;
		private readonly Dictionary<string, List<Metadata>> _gamesByUser = new Dictionary<string, List<Metadata>>();

		internal SavedGameClient(Func<string> signedInUser)
		{
			_signedInUser = signedInUser;
		}

		/// <summary>
		/// Writes the data under the file name, replacing a saved game of the same name, which then
		/// becomes the newest one.
		/// </summary>
		public void Save(string filename, byte[] data, Action<SavedGameRequestStatus> callback)
		{
			var games = GamesOfUser();
			if (games == null)
			{
				callback(SavedGameRequestStatus.AuthenticationError);
				return;
			}
			if (string.IsNullOrEmpty(filename))
			{
				callback(SavedGameRequestStatus.BadInputError);
				return;
			}
			games.RemoveAll(m => m.Filename == filename);
			games.Add(new Metadata { Filename = filename, data = (byte[])data.Clone() });
			callback(SavedGameRequestStatus.Success);
		}

		/// <summary>
		/// No one is there to pick, so the picker selects the user's newest saved game, or is
		/// closed when there is none.
		/// </summary>
		public void ShowSelectSavedGameUI(string title, Action<SelectUIStatus, ISavedGameMetadata> callback)
		{
			var games = GamesOfUser();
			if (games == null)
			{
				callback(SelectUIStatus.AuthenticationError, null);
			}
			else if (games.Count == 0)
			{
				callback(SelectUIStatus.UserClosedUI, null);
			}
			else
			{
				callback(SelectUIStatus.SavedGameSelected, games[games.Count - 1]);
			}
		}

		public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> callback)
		{
			var games = GamesOfUser();
			if (games == null)
			{
				callback(SavedGameRequestStatus.AuthenticationError, null);
				return;
			}
			var game = games.Find(m => m == metadata);
			if (game == null)
			{
				callback(SavedGameRequestStatus.BadInputError, null);
				return;
			}
			callback(SavedGameRequestStatus.Success, (byte[])game.data.Clone());
		}

		private List<Metadata> GamesOfUser()
		{
			var user = _signedInUser();
			if (user == null)
			{
				return null;
			}
			if (!_gamesByUser.ContainsKey(user))
			{
				_gamesByUser.Add(user, new List<Metadata>());
			}
			return _gamesByUser[user];
		}
	}
}
