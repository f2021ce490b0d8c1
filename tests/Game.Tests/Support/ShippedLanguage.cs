using System;
using System.IO;
using Beltelio.Assets;
using Cyvarix.Logic;

/// <summary>
/// Loads the shipped English language file as the game does; Dispose puts the asset folder and the
/// player's language back.
/// </summary>
public sealed class ShippedLanguage : IDisposable
{
	private readonly string _localPathBefore = AssetBundleManager.localPath;
	private readonly string _langBefore = MyUserData.Instance.lang;

	public ShippedLanguage()
	{
		AssetBundleManager.localPath = Path.Combine(GameServerFixture.RepoRoot, "src", "Resources", "AssetBundles");
		MyUserData.Instance.lang = "en";
		LocalizationLogic.ChangeLocalizationLanguageFile(() => { });
	}

	public void Dispose()
	{
		AssetBundleManager.localPath = _localPathBefore;
		MyUserData.Instance.lang = _langBefore;
	}
}
