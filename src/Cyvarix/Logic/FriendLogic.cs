/*
 * Runs the friend actions (accept, reject, cancel, remove, send request) as a two-step dialog
 * flow. Each public Open method shows a localized confirmation naming the other player, and the
 * matching private method calls FriendService only when OK is pressed. The server reply then
 * drives a result dialog or error handling before the caller's OnSuccess or OnFailure delegate
 * runs. No state is kept between calls; every request builds a new service with
 * FriendServiceGenerated.New.
 */
using UnityEngine;
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;

namespace Cyvarix.Logic
{
	public class FriendLogic
	{
		public delegate void OnSuccess();
		public delegate void OnFailure(Metadata metadata);

		/// <summary>
		/// The localized message is a format string whose {0} receives appealPlayerName. The No
		/// button has a null action, so declining sends nothing and neither delegate fires. The
		/// four Open methods below follow the same pattern with different text keys and service
		/// calls.
		/// </summary>
		public static void OpenAcceptComfirmDialog(string appealPlayerName, long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			string message = string.Format (Localization.instance.Get ("friend_accept_confirm_message"), appealPlayerName);
			Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_accept_confirm_title"), message, 
				SystemMessageManager.DialogButtonType.Ok,
				() => AcceptRequest(userMinimumId, onSuccess, onFailure),
				SeId.Common_002, SystemMessageManager.DialogButtonColorType.Green, 
				SystemMessageManager.DialogButtonType.No, null,
				SeId.Common_003, SystemMessageManager.DialogButtonColorType.Red, null);
		}

		/// <summary>
		/// Confirming runs RejectRequest with the same id and delegates.
		/// </summary>
		public static void OpenRejectConfirmDialog(string appealPlayerName, long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			string message = string.Format (Localization.instance.Get ("friend_reject_confirm_message"), appealPlayerName);
			Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_reject_confirm_title"), message, 
				SystemMessageManager.DialogButtonType.Ok,
				() => RejectRequest(userMinimumId, onSuccess, onFailure),
				SeId.Common_002, SystemMessageManager.DialogButtonColorType.Green, 
				SystemMessageManager.DialogButtonType.No, null,
				SeId.Common_003, SystemMessageManager.DialogButtonColorType.Red, null);
		}

		/// <summary>
		/// Confirming runs CancelRequest with the same id and delegates.
		/// </summary>
		public static void OpenCancelComfirmDialog(string appealPlayerName, long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			string message = string.Format (Localization.instance.Get ("friend_cancel_confirm_message"), appealPlayerName);
			Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_cancel_confirm_title"), message, 
				SystemMessageManager.DialogButtonType.Ok,
				() => CancelRequest(userMinimumId, onSuccess, onFailure),
				SeId.Common_002, SystemMessageManager.DialogButtonColorType.Green, 
				SystemMessageManager.DialogButtonType.No, null,
				SeId.Common_003, SystemMessageManager.DialogButtonColorType.Red, null);
		}

		/// <summary>
		/// Confirming runs RemoveFriend with the same id and delegates.
		/// </summary>
		public static void OpenRemoveComfirmDialog(string appealPlayerName, long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			string message = string.Format (Localization.instance.Get ("friend_remove_confirm_message"), appealPlayerName);
			Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_remove_confirm_title"), message, 
				SystemMessageManager.DialogButtonType.Ok,
				() => RemoveFriend(userMinimumId, onSuccess, onFailure),
				SeId.Common_002, SystemMessageManager.DialogButtonColorType.Green, 
				SystemMessageManager.DialogButtonType.No, null,
				SeId.Common_003, SystemMessageManager.DialogButtonColorType.Red, null);
		}

		/// <summary>
		/// Confirming runs SendFriendRequest with the same id and delegates.
		/// </summary>
		public static void OpenFriendRequestComfirmDialog(string appealPlayerName, long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			string message = string.Format (Localization.instance.Get ("friend_request_confirm_message"), appealPlayerName);
			Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_request_confirm_title"), message, 
				SystemMessageManager.DialogButtonType.Ok,
				() => SendFriendRequest(userMinimumId, onSuccess, onFailure),
				SeId.Common_002, SystemMessageManager.DialogButtonColorType.Green, 
				SystemMessageManager.DialogButtonType.No, null,
				SeId.Common_003, SystemMessageManager.DialogButtonColorType.Red, null);
		}

		private static void AcceptRequest(long userMinimumId, OnSuccess onSuccess, OnFailure onFailure)
		{
			var friendService = FriendServiceGenerated.New ();
			// On success a one-button result dialog opens with a null OK action. onSuccess is
			// passed as the dialog's final callback argument, so it fires through the dialog
			// rather than directly from the server reply.
			friendService.Accept (userMinimumId, () =>
			{
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_accept_success_title"), Localization.instance.Get ("friend_accept_success_message"), 
					SystemMessageManager.DialogButtonType.Ok, null, 
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
					SystemMessageManager.DialogButtonType.None, null,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
					{
						if(onSuccess != null)
							onSuccess();
					});
			},
			(Metadata metadata) => {
				// A missing friend request gets its own path: a sound, a dialog showing the
				// server's message, and onFailure through the dialog's final callback.
				if(metadata.error.errorId == ErrorData.ErrorId.UserFriendNotFoundRequest ){
					Beltelio.Singleton<SoundManager>.Instance.PlaySE(SeId.Common_010);

					Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(
						Localization.instance.Get("friend_error_title"), 
						metadata.error.message,
						SystemMessageManager.DialogButtonType.Ok, null,
						SeId.Common_001,
						SystemMessageManager.DialogButtonColorType.Green,
						SystemMessageManager.DialogButtonType.None, null,
						SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
						{
							if(onFailure != null)
							{
								onFailure(metadata);
							}
						});

					// Returning here skips the generic HandleError below, so the player sees only
					// one error dialog for this case.
					return;
				}

				// For every other error the caller's onFailure runs first, then HandleError deals
				// with the Metadata. Only AcceptRequest has a special error case; the other
				// request methods always take this generic path.
				if(onFailure != null)
				{
					onFailure(metadata);
				}
				Beltelio.Singleton<SystemMessageManager>.Instance.HandleError (metadata);
			});
		}

		private static void RejectRequest(long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			var friendService = FriendServiceGenerated.New ();
			// Same shape as AcceptRequest's success path: a result dialog whose final callback
			// calls onSuccess.
			friendService.Reject (userMinimumId, () => {
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_reject_success_title"), Localization.instance.Get ("friend_reject_success_message"), 
					SystemMessageManager.DialogButtonType.Ok, null, 
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
					SystemMessageManager.DialogButtonType.None, null,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
					{
						if(onSuccess != null)
							onSuccess();
					});
			},
			(Metadata metadata) => {
				// The caller is notified before HandleError; swapping the order would change which
				// reaction happens first.
				if(onFailure != null)
				{
					onFailure(metadata);
				}
				Beltelio.Singleton<SystemMessageManager>.Instance.HandleError (metadata);
			});
		}

		private static void CancelRequest(long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			var friendService = FriendServiceGenerated.New ();
			// Cancels with the same id, then shows the cancel result dialog.
			friendService.Cancel (userMinimumId, () => {
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_cancel_success_title"), Localization.instance.Get ("friend_cancel_success_message"), 
					SystemMessageManager.DialogButtonType.Ok, null, 
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
					SystemMessageManager.DialogButtonType.None, null,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
					{
						if(onSuccess != null)
							onSuccess();
					});
			},
			(Metadata metadata) => {
				// Generic failure path: caller first, then HandleError.
				if(onFailure != null)
				{
					onFailure(metadata);
				}
				Beltelio.Singleton<SystemMessageManager>.Instance.HandleError (metadata);
			});
		}

		private static void RemoveFriend(long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			var friendService = FriendServiceGenerated.New ();
			// Removes with the same id, then shows the remove result dialog.
			friendService.Remove (userMinimumId, () => {
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_remove_success_title"), Localization.instance.Get ("friend_remove_success_message"), 
					SystemMessageManager.DialogButtonType.Ok, null, 
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
					SystemMessageManager.DialogButtonType.None, null,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
					{
						if(onSuccess != null)
							onSuccess();
					});
			},
			(Metadata metadata) => {
				// Generic failure path: caller first, then HandleError.
				if(onFailure != null)
				{
					onFailure(metadata);
				}
				Beltelio.Singleton<SystemMessageManager>.Instance.HandleError (metadata);
			});
		}

		private static void SendFriendRequest(long userMinimumId, OnSuccess onSuccess, OnFailure onFailure = null)
		{
			var friendService = FriendServiceGenerated.New ();
			// Sends the request with the same id, then shows the request result dialog.
			friendService.Request (userMinimumId, () => {
				Beltelio.Singleton<SystemMessageManager>.Instance.OpenDialog(Localization.instance.Get ("friend_request_success_title"), Localization.instance.Get ("friend_request_success_message"), 
					SystemMessageManager.DialogButtonType.Ok, null, 
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Green, 
					SystemMessageManager.DialogButtonType.None, null,
					SeId.Common_001, SystemMessageManager.DialogButtonColorType.Red, () => 
					{
						if(onSuccess != null)
							onSuccess();
					});
			},
			(Metadata metadata) => {
				// Generic failure path: caller first, then HandleError.
				if(onFailure != null)
				{
					onFailure(metadata);
				}
				Beltelio.Singleton<SystemMessageManager>.Instance.HandleError (metadata);
			});
		}
	}
}
