/*
 * Runs FriendLogic's confirm dialogs end to end. A dialog opens, a button is pressed through
 * SystemMessageManager.OnClickButton, GameServerFixture answers the request, and the result dialog
 * is closed. The success and failure callbacks run only when the result dialog closes, so
 * _succeeded and _failure are checked both before and after the last press. xUnit creates a new
 * instance for every test, so both fields start unset each time.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using UnityEngine;
using Xunit;

public class FriendLogicTests
{
	/// <summary>
	/// This error's name maps to ErrorData.ErrorId.UserFriendNotFoundRequest, which gets its own
	/// localized title.
	/// </summary>
	private const string NotFound = "{\"error\":{\"id\":1,\"name\":\"user_friend_not_found_request\",\"message\":\"He took the request back.\"}}";
	/// <summary>
	/// For any other error, its name becomes the dialog title and its message the body.
	/// </summary>
	private const string Refused = "{\"error\":{\"id\":7,\"name\":\"friend_limit\",\"message\":\"Too many friends.\"}}";

	private bool _succeeded;
	private Metadata _failure;

	private static SystemMessageManager Dialogs
	{
		get { return SystemMessageManager.Instance; }
	}

	private static GameServerFixture Server(string path, string reply)
	{
		return GameServerFixture.LoggedInWith("kept-session", (path, reply));
	}

	private static void Press(SystemMessageManager.DialogButton button)
	{
		Dialogs.OnClickButton(button);
	}

	[Fact]
	public void AcceptAsksThenSendsTheRequestAndSucceedsWhenTheResultIsClosed()
	{
		using (var server = Server("friend/accept", "{\"content\":{}}"))
		{
			FriendLogic.OpenAcceptComfirmDialog("Ken", 42, () => _succeeded = true, m => _failure = m);
			var confirm = Dialogs.currentDialog;
			// The confirm message is the localized template with the name filled in.
			Assert.Equal(string.Format(Localization.instance.Get("friend_accept_confirm_message"), "Ken"), confirm.message);

			// The left button confirms.
			Press(confirm.leftButton);
			Assert.True(GameServerFixture.RunUntil(() => Dialogs.currentDialog != null));

			// The id goes out as a string: 42 becomes "42".
			Assert.Equal("42", Assert.Single(server.server.received).parameters["target_id"]);
			Assert.Equal(Localization.instance.Get("friend_accept_success_title"), Dialogs.currentDialog.title);
			// Success waits until the result dialog's left button is pressed.
			Assert.False(_succeeded);
			Press(Dialogs.currentDialog.leftButton);
			Assert.True(_succeeded);
			Assert.Null(_failure);
		}
	}

	[Fact]
	public void NoSendsNothing()
	{
		using (var server = Server("friend/remove", "{\"content\":{}}"))
		{
			FriendLogic.OpenRemoveComfirmDialog("Ken", 42, () => _succeeded = true);
			// The right button declines.
			Press(Dialogs.currentDialog.rightButton);
			// Gives a request up to frame 30 to show up. None should.
			GameServerFixture.RunUntil(() => server.server.received.Count > 0 || Time.frameCount > 30);

			Assert.Empty(server.server.received);
			Assert.Null(Dialogs.currentDialog);
			Assert.False(_succeeded);
		}
	}

	[Fact]
	public void AcceptingARequestThatIsGoneShowsTheServersMessageAndFailsWhenItIsClosed()
	{
		using (Server("friend/accept", NotFound))
		{
			FriendLogic.OpenAcceptComfirmDialog("Ken", 42, () => _succeeded = true, m => _failure = m);
			Press(Dialogs.currentDialog.leftButton);
			Assert.True(GameServerFixture.RunUntil(() => Dialogs.currentDialog != null));

			Assert.Equal(Localization.instance.Get("friend_error_title"), Dialogs.currentDialog.title);
			Assert.Equal("He took the request back.", Dialogs.currentDialog.message);
			// The failure callback waits for the error dialog to close. The error id is then read
			// from the reply's error name.
			Assert.Null(_failure);
			Press(Dialogs.currentDialog.leftButton);
			Assert.Equal(ErrorData.ErrorId.UserFriendNotFoundRequest, _failure.error.errorId);
			Assert.Null(Dialogs.currentDialog);
		}
	}

	[Fact]
	public void AnyOtherFailureReachesTheCallerAndIsShownAsTheError()
	{
		using (Server("friend/request", Refused))
		{
			FriendLogic.OpenFriendRequestComfirmDialog("Ken", 42, () => _succeeded = true, m => _failure = m);
			Press(Dialogs.currentDialog.leftButton);
			// Here the failure arrives without a second press, while the error dialog is still
			// open.
			Assert.True(GameServerFixture.RunUntil(() => _failure != null));

			Assert.Equal("friend_limit", Dialogs.currentDialog.title);
			Assert.Equal("Too many friends.", Dialogs.currentDialog.message);
			Assert.False(_succeeded);
		}
	}
}
