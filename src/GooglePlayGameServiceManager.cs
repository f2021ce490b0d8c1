using System;
using System.Text;
using GooglePlayGames;
using GooglePlayGames.BasicApi.SavedGame;
using Newtonsoft.Json;

/// <summary>
/// Google Play Games sign-in and saved games, with GPGSSaveDataBundle as the saved data.
/// </summary>
public class GooglePlayGameServiceManager
{
	public delegate void OnSaveGameSuccess();
	public delegate void OnSavedGameLoadSuccess(GPGSSaveDataBundle bundle);

	private static GooglePlayGameServiceManager _instance = null;

	protected GooglePlayGameServiceManager()
	{
	}

	public static GooglePlayGameServiceManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GooglePlayGameServiceManager();
			}
			return _instance;
		}
	}

	public bool IsAuthenticated()
	{
		return PlayGamesPlatform.Instance.IsAuthenticated();
	}

	public void Authenticate(Action<bool> onAuthenticated)
	{
		PlayGamesPlatform.Instance.Authenticate(onAuthenticated);
	}

	/// <summary>
	/// Writes the bundle as the saved game named fileName, replacing any earlier one of that name.
	/// </summary>
	public void SaveGame(string fileName, GPGSSaveDataBundle bundle, OnSaveGameSuccess onSuccess, Action<SavedGameRequestStatus> onFailure)
	{
		var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bundle));
		PlayGamesPlatform.Instance.SavedGame.Save(fileName, data, (status) =>
		{
			if (status == SavedGameRequestStatus.Success)
			{
				onSuccess();
			}
			else
			{
				onFailure(status);
			}
		});
	}

	/// <summary>
	/// Lets the player pick one of their saved games.
	/// </summary>
	public void ShowSaveSystemUI(string title, Action<ISavedGameMetadata> onSelected, Action<SelectUIStatus> onFailure)
	{
		PlayGamesPlatform.Instance.SavedGame.ShowSelectSavedGameUI(title, (status, metadata) =>
		{
			if (status == SelectUIStatus.SavedGameSelected)
			{
				onSelected(metadata);
			}
			else
			{
				onFailure(status);
			}
		});
	}

	public void LoadGame(ISavedGameMetadata metadata, OnSavedGameLoadSuccess onSuccess, Action<SavedGameRequestStatus> onFailure)
	{
		PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(metadata, (status, data) =>
		{
			if (status == SavedGameRequestStatus.Success)
			{
				onSuccess(JsonConvert.DeserializeObject<GPGSSaveDataBundle>(Encoding.UTF8.GetString(data)));
			}
			else
			{
				onFailure(status);
			}
		});
	}
}
