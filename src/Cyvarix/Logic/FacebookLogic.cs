/*
 * Wraps the Facebook SDK for login, logout and linking the Facebook account on the game server.
 * Login initializes the SDK first when needed. Login and Logout report back only through the
 * caller's delegate. AuthRequest and TransferRequest send FB.AccessToken to a FacebookService and
 * forward success or failure Metadata, so they rely on a completed login. All session state is
 * held by the static FB class, not by this class.
 */
using UnityEngine;
using Cyvarix.Models.Data;
using Cyvarix.Service;

namespace Cyvarix.Logic
{
	public class FacebookLogic
	{
		public delegate void OnLoginSuccess();
		/// <summary>
		/// Failure delegates receive the server's Metadata, so callers can inspect the error.
		/// </summary>
		public delegate void OnFailurAuth(Metadata metadata);
		public delegate void OnFailurTransfer(Metadata metadata);
		public delegate void OnSuccessAuth();
		public delegate void OnSuccessTransfer();
		public delegate void OnLogoutSuccess();

		public static void Login(OnLoginSuccess onLoginSuccess)
		{
			// When the SDK is not yet initialized, LoginInternal runs from FB.Init's completion
			// callback, so FB.IsLoggedIn and FB.Login are only touched after initialization.
			if (FB.IsInitialized)
			{
				LoginInternal (onLoginSuccess);
			}
			else
			{
				FB.Init (() => 
					{
						LoginInternal (onLoginSuccess);
					});
			}
		}

		public static void Logout(OnLogoutSuccess onLogoutSuccess)
		{
			LogoutInternal (onLogoutSuccess);
		}

		/// <summary>
		/// When no user is logged in, this does nothing and never calls onLogoutSuccess. Otherwise
		/// the callback fires right after FB.Logout returns.
		/// </summary>
		private static void LogoutInternal(OnLogoutSuccess onLogoutSuccess)
		{
			if(FB.IsLoggedIn)
			{
				FB.Logout ();
				// 成功ログアウト
				if(onLogoutSuccess != null)
					onLogoutSuccess ();
			}
		}

		private static void LoginInternal(OnLoginSuccess onLoginSuccess)
		{
			// An existing session reports success at once, without prompting. Otherwise only the
			// "email" permission is requested.
			if (FB.IsLoggedIn)
			{
				if (onLoginSuccess != null)
					onLoginSuccess ();
			}
			else
			{
				FB.Login ("email", result => 
				{
					// An SDK error is shown in a one-button localized dialog with the raw error
					// text, and onLoginSuccess is not called.
					if (!string.IsNullOrEmpty (result.Error))
					{
						string title = Localization.instance.Get ("facebook_login_error_title");
						Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog (title, result.Error, 
							SystemMessageManager.DialogButtonType.Ok,
							null, SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
							SystemMessageManager.DialogButtonType.None, null, SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red
							, null);
					}
					else
					{
						// A cancelled login has no error and leaves the user logged out; it returns
						// without a dialog or a callback.
						if (!FB.IsLoggedIn) return;
						if (onLoginSuccess != null)
							onLoginSuccess ();
					}
				});
			}
		}

		public static void AuthRequest(OnSuccessAuth onSuccessAuth, OnFailurAuth onFailurAuth)
		{
			// Logs the current Facebook user ID before the access token is sent to the server's
			// Auth call.
			Debug.Log (string.Format ("FB.UserId: {0}", FB.UserId));

			FacebookService facebookService = Cyvarix.Service.FacebookServiceGenerated.New();
			facebookService.Auth (FB.AccessToken, () => {
				if(onSuccessAuth != null)
					onSuccessAuth();
			}, (Metadata metaData) => {
				if(onFailurAuth != null)
					onFailurAuth(metaData);
			});
		}

		public static void TransferRequest(OnSuccessTransfer onSuccessTransfer, OnFailurTransfer onFailurTransfer)
		{
			// The localized completion texts are read before the request and captured by the
			// success closure.
			string title = Localization.instance.Get ("user_transfer_complete_title");
			string body = Localization.instance.Get ("user_transfer_complete_body_facebook");

			FacebookService facebookService = Cyvarix.Service.FacebookServiceGenerated.New();
			facebookService.Transfer (FB.AccessToken, () => {

				// 「OK」を押したかどうか
				System.Action okAction = () => { if(onSuccessTransfer != null) onSuccessTransfer(); };

				// 成功メッセージを出す
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog (title, body, SystemMessageManager.DialogButtonType.Ok, okAction,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, SystemMessageManager.DialogButtonType.None, null, SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red
					, null);
				}, (Metadata metaData) => {
				// Failures show no dialog here; the Metadata goes straight to the caller.
				if(onFailurTransfer != null) onFailurTransfer(metaData);
			});
		}
	}
}
