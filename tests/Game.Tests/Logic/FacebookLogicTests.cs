/*
 * Exercises FacebookLogic with PlayGames-like account control through FB.StandInAccount, where
 * null arguments mean no account to sign in with. GameServerFixture answers the listed request
 * paths with fixed JSON and keeps what it received. Tests that sign in clear the account again at
 * the end, so the next test starts signed out.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using UnityEngine;
using Xunit;

public class FacebookLogicTests
{
	/// <summary>
	/// Reply to the challenge request. Its challenge-1 is expected back as the transfer's challenge
	/// parameter.
	/// </summary>
	private const string Challenge = "{\"content\":{\"challenge\":\"challenge-1\"}}";

	private static GameServerFixture Server(params (string path, string json)[] replies)
	{
		// Every server starts logged in with the same session and answers only the given paths.
		return GameServerFixture.LoggedInWith("kept-session", replies);
	}

	[Fact]
	public void AFailedLoginShowsItsError()
	{
		StandIn.Reset();
		var loggedIn = false;

		FB.StandInAccount(null, null);
		FacebookLogic.Login(() => loggedIn = true);

		Assert.False(loggedIn);
		// With no account, the login callback is skipped and the error shows in the current
		// dialog.
		Assert.Equal("not signed in", SystemMessageManager.Instance.currentDialog.message);
	}

	[Fact]
	public void LoginSucceedsWithAnAccountToSignInTo()
	{
		StandIn.Reset();
		var loggedIn = false;

		FB.StandInAccount("facebook-user-1", "facebook-token-1");
		FacebookLogic.Login(() => loggedIn = true);
		Assert.True(loggedIn);
		FB.StandInAccount(null, null);
	}

	[Fact]
	public void AuthSendsTheSignedInUsersToken()
	{
		using (var server = Server(("facebook/auth", "{\"content\":{}}")))
		{
			FB.StandInAccount("facebook-user-1", "facebook-token-1");
			FacebookLogic.Login(() => { });
			var authenticated = false;

			FacebookLogic.AuthRequest(() => authenticated = true, m => { });
			Assert.True(GameServerFixture.RunUntil(() => authenticated));

			// Exactly one request reached the server. It carried the token of the account signed
			// in just above.
			Assert.Equal("facebook-token-1", Assert.Single(server.server.received).parameters["facebook_access_token"]);
			FB.StandInAccount(null, null);
		}
	}

	[Fact]
	public void ATransferWithoutSignInReportsTheFailure()
	{
		using (var server = Server(("root/request_challenge", Challenge)))
		{
			FB.StandInAccount(null, null);
			var transferred = false;
			Metadata failure = null;

			FacebookLogic.TransferRequest(() => transferred = true, m => failure = m);
			// Without sign-in, the failure reaches the callback and no dialog is shown. The
			// transfer still went out, with an empty token and the challenge.
			Assert.True(GameServerFixture.RunUntil(() => failure != null));

			Assert.False(failure.isSuccess);
			Assert.False(transferred);
			Assert.Null(SystemMessageManager.Instance.currentDialog);
			var transfer = server.server.received.Find(r => r.path == "facebook/transfer");
			Assert.Equal("", transfer.parameters["facebook_access_token"]);
			Assert.Equal("challenge-1", transfer.parameters["challenge"]);
		}
	}
}
