/*
 * Checks that LocalizationLogic.ChangeLocalizationLanguageFile loads the language file named by
 * MyUserData.Instance.lang from the bundle folder, and that it still calls back when that file is
 * missing. Each test works on a temporary copy of the shipped bundles with an extra xx.txt, with
 * AssetBundleManager.localPath pointed at it. Dispose restores the path and the language and
 * deletes the copy.
 */
using System;
using System.IO;
using Beltelio.Assets;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using UnityEngine;
using Xunit;

public class LocalizationLogicTests : IDisposable
{
	private readonly string _bundles = Path.Combine(Path.GetTempPath(), "game-bundles-" + Guid.NewGuid().ToString("N"));
	private readonly string _localPathBefore = AssetBundleManager.localPath;
	private readonly string _langBefore = MyUserData.Instance.lang;

	public LocalizationLogicTests()
	{
		StandIn.Reset();
		// The shipped bundles, beside a language of the test's own.
		GameServerFixture.CopyFolder(Path.Combine(GameServerFixture.RepoRoot, "src", "Resources", "AssetBundles"), _bundles);
		File.WriteAllText(Path.Combine(_bundles, "language", "xx.txt"), "friend_error_title = Amici\n");
		AssetBundleManager.localPath = _bundles;
	}

	public void Dispose()
	{
		AssetBundleManager.localPath = _localPathBefore;
		MyUserData.Instance.lang = _langBefore;
		Directory.Delete(_bundles, true);
	}

	private static bool Change(string lang)
	{
		MyUserData.Instance.lang = lang;
		var completed = false;
		LocalizationLogic.ChangeLocalizationLanguageFile(() => completed = true);
		// This is true only if the callback ran before the call returned, so the tests also
		// require the change to finish synchronously.
		return completed;
	}

	[Fact]
	public void TheLanguageFileOfThePlayersLanguageGivesTheTexts()
	{
		Assert.True(Change("en"));
		Assert.Equal("Friend request", Localization.instance.Get("friend_error_title"));

		Assert.True(Change("xx"));
		Assert.Equal("Amici", Localization.instance.Get("friend_error_title"));
	}

	[Fact]
	public void ALanguageWithNoFileKeepsTheTextsAndStillCallsBack()
	{
		Assert.True(Change("en"));

		// No zz file exists, so the English text loaded just before stays in place.
		Assert.True(Change("zz"));
		Assert.Equal("Friend request", Localization.instance.Get("friend_error_title"));
	}
}
