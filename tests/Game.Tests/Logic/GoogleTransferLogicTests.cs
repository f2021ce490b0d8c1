/*
 * Tests GoogleTransferLogic saving a user code and password to Google Play Games and loading them
 * back. PlayGamesPlatform.StandInAccount chooses the account to sign in with, and SignInAs resets
 * all state first. Outcomes are read from the callbacks, SystemMessageManager's current dialog and
 * LoadingManager.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class GoogleTransferLogicTests
{
	private static SystemMessageManager Dialogs
	{
		get { return SystemMessageManager.Instance; }
	}

	private static void SignInAs(string googleUser, string userCode)
	{
		StandIn.Reset();
		PlayGamesPlatform.StandInAccount(googleUser);
		// This user code is saved along with the password.
		MyUserData.Instance.userCode = userCode;
	}

	[Fact]
	public void TransferDataSavedToGoogleIsLoadedBackFromThePickedSave()
	{
		SignInAs("google-user-1", "U-1001");
		var saved = false;
		GPGSSaveDataBundle loaded = null;
		var authenticated = false;

		GoogleTransferLogic.SaveTransferData("secret", () => saved = true);
		// Signs in again as the account the save used before loading.
		PlayGamesPlatform.StandInAccount("google-user-1");
		GoogleTransferLogic.TransferBySavedData(() => authenticated = true, bundle => loaded = bundle);

		Assert.True(saved);
		Assert.True(authenticated);
		// The loaded bundle holds the user code from MyUserData and the password given to
		// SaveTransferData. No dialog or loading screen remains.
		Assert.Equal("U-1001", loaded.userCode);
		Assert.Equal("secret", loaded.password);
		Assert.Null(Dialogs.currentDialog);
		Assert.False(LoadingManager.Instance.isLoadingDisplayed);
	}

	[Fact]
	public void ARefusedSignInIsShownUnlessTheSaveRunsInTheBackground()
	{
		SignInAs(null, "U-1001");
		var saved = false;

		// With the third argument true, a refused sign-in shows nothing.
		GoogleTransferLogic.SaveTransferData("secret", () => saved = true, true);
		Assert.Null(Dialogs.currentDialog);

		// The same call without that argument shows the auth failure dialog and skips the
		// callback.
		GoogleTransferLogic.SaveTransferData("secret", () => saved = true);
		Assert.Equal(Localization.instance.Get("gpgs_auth_fail_title"), Dialogs.currentDialog.title);
		Assert.False(saved);
	}

	[Fact]
	public void PickingFromNoSavesShowsThatNoneWasChosen()
	{
		// This account has no saves to pick from, so the pick fails and nothing is loaded.
		SignInAs("google-user-without-saves", "U-1001");
		GPGSSaveDataBundle loaded = null;

		GoogleTransferLogic.TransferBySavedData(() => { }, bundle => loaded = bundle);

		Assert.Equal(Localization.instance.Get("gpgs_select_save_fail_title"), Dialogs.currentDialog.title);
		Assert.Null(loaded);
	}
}
