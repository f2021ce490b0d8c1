using Cyvarix.Const;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;

/// <summary>
/// The first level. It starts the scene system, which takes it up as the beginning scene, and
/// then boots the game: reads the bootstrap (its feature switches), logs in (the session is kept
/// for every later call), loads the master data, the startup data and the language file, and
/// changes to the first screen. A failure on the way is shown
/// as a system message.
/// </summary>
public class TitleScene : SceneRoot
{
	public override void Awake()
	{
		base.Awake();

		// The first access creates the scene system, which finds this root as the loaded level.
		var sceneManager = SceneManager.Instance;
	}

	public override void StartScene()
	{
		base.StartScene();
		Bootstrap();
	}

	private void Bootstrap()
	{
		RootServiceGenerated.New().BootstrapJson((requiredVersion, latestVersion, appleGuardVersion, clientDataVersion, redirectUrl, languages, cdnBaseUrl, servers) =>
		{
			Debug.Log("bootstrap read");
			Login();
		}, OnFailure);
	}

	private void Login()
	{
		UserServiceGenerated.New().Login(OSType.Android, MyUserData.Instance.lang, (response) =>
		{
			Debug.Log("logged in");
			LoadClientData();
		}, OnFailure);
	}

	private void LoadClientData()
	{
		RootServiceGenerated.New().ClientDataJson(() =>
		{
			Debug.Log("master data loaded");
			LoadStartupData();
		}, OnFailure);
	}

	private void LoadStartupData()
	{
		RootServiceGenerated.New().StartupJson(() =>
		{
			Debug.Log("startup data loaded");
			LoadLanguage();
		}, OnFailure);
	}

	private void LoadLanguage()
	{
		LocalizationLogic.ChangeLocalizationLanguageFile(() =>
		{
			Debug.Log("language " + MyUserData.Instance.lang + " loaded");
			SceneManager.Instance.ChangeScene<TeamMemberWishListScene>();
		});
	}

	private void OnFailure(Metadata metadata)
	{
		SystemMessageManager.Instance.HandleError(metadata);
	}
}
