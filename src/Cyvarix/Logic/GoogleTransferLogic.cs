/*
 * Moves an account's transfer credentials through Google Play Games saved games. SaveTransferData
 * bundles the current user code with a caller-supplied password and writes it under one fixed save
 * name. TransferBySavedData lets the user pick a saved game and hands the loaded bundle back. Both
 * paths authenticate first when GooglePlayGameServiceManager reports no session, then continue
 * from inside the authentication callback. The loading indicator is shown before each asynchronous
 * step and hidden on every success and failure exit shown here; timeouts go to
 * SystemMessageManager.HandleError with a ClientTimeOut error, and other failures open a localized
 * OK dialog.
 */
using UnityEngine;
using Cyvarix.Models.Data;
using GooglePlayGames.BasicApi.SavedGame;
namespace Cyvarix.Logic 
{
	public class GoogleTransferLogic
	{
		/// <summary>
		/// Fixed saved-game name passed to every SaveGame call, so each transfer save targets the
		/// same named save.
		/// </summary>
		private const string 				SAVE_DATA_FILE_NAME = "0s3dhoilhv";

		public GoogleTransferLogic(){}

		/// <summary>
		/// ユーザーコードとパスワードをグーグルセーブセーブ保存する処理
		/// </summary>
		public static void SaveTransferData( string password, GooglePlayGameServiceManager.OnSaveGameSuccess onTransferSaveSuccess, bool isBackground = false )
		{
			// The loading indicator shown next must be hidden by whichever callback ends the flow:
			// auth failure hides it here, and SaveTransferDataInternal hides it after save success
			// or failure.
			GooglePlayGameServiceManager gpgs = GooglePlayGameServiceManager.Instance;
			
			LoadingManager.Instance.DisplayLoading( );
			
			// まだgoogle認証できてない場合のみ認証をする
			if( !gpgs.IsAuthenticated( ) )
			{
				// Authentication is asynchronous, so the save only starts from inside this
				// callback once success is true; nothing is saved when it fails.
				gpgs.Authenticate( ( success ) =>
				{
					if( !success )
					{
						// isBackground only suppresses this warning and the dialog; the loading
						// indicator is still hidden below either way.
						if( !isBackground )
						{
							Debug.LogWarning( "google認証失敗><" );
							SystemMessageManager.Instance.OpenDialog(
							                                         Localization.instance.Get( "gpgs_auth_fail_title" ),
							                                         Localization.instance.Get( "gpgs_auth_fail_body" ),
							                                         SystemMessageManager.DialogButtonType.Ok
							                                         );
						}
						LoadingManager.Instance.HideLoading( );
					}
					else
					{
						SaveTransferDataInternal( password, onTransferSaveSuccess, isBackground );
					}
				} );
			}
			else
			{
				// Already signed in, so the save starts straight away with the loading indicator
				// from above still showing.
				SaveTransferDataInternal( password, onTransferSaveSuccess, isBackground );
			}
		}
		
		/// <summary>
		/// Shared tail of both SaveTransferData branches; it expects the caller to have shown the
		/// loading indicator and authentication to have succeeded.
		/// </summary>
		private static void SaveTransferDataInternal( string password, GooglePlayGameServiceManager.OnSaveGameSuccess onTransferSaveSuccess, bool isBackground = false )
		{
			GooglePlayGameServiceManager gpgs = GooglePlayGameServiceManager.Instance;

			// The user code is read at save time, so whatever MyUserData holds when authentication
			// finishes is what gets stored with the password.
			string userCode = MyUserData.Instance.userCode;
			GPGSSaveDataBundle saveDataBundle = new GPGSSaveDataBundle( userCode, password );

			gpgs.SaveGame( SAVE_DATA_FILE_NAME, saveDataBundle, 
			              () =>
			              {
				// The caller's success callback runs before the indicator is hidden.
				onTransferSaveSuccess( );
				LoadingManager.Instance.HideLoading( );
			},
			( errorStatus ) =>
			{
				// Logged even for background saves, including the bundle's ToString output.
				Debug.LogWarning( "セーブ失敗><: " + saveDataBundle.ToString( ) );
				if( !isBackground )
				{
					switch(errorStatus){
					// Timeouts go through the shared error handler with ClientTimeOut metadata
					// instead of the save-failure dialog.
					case SavedGameRequestStatus.TimeoutError:
						// 複合エラーなのでシステムメッセージで表示
						var meta = Metadata.CreateError( ErrorData.ErrorId.ClientTimeOut );
						SystemMessageManager.Instance.HandleError( meta );
						break;
					default:
						{
							SystemMessageManager.Instance.OpenDialog(
				                                         Localization.instance.Get( "gpgs_save_fail_title" ),
				                                         Localization.instance.Get( "gpgs_save_fail_body" ),
				                                         SystemMessageManager.DialogButtonType.Ok
				                                         );
						}
						break;
					}	
				}
				// Reached for every error status, background or not, so the indicator does not
				// stay up after a failed save.
				LoadingManager.Instance.HideLoading( );
			}
			);
		}

		/// <summary>
		/// Signature of the callback TransferBySavedData runs after a fresh authentication
		/// succeeds.
		/// </summary>
		public delegate void OnAuthSuccess( );
		
		/// <summary>
		/// 外部データから移行する
		/// </summary>
		public static void TransferBySavedData( OnAuthSuccess onAuthSuccess, GooglePlayGameServiceManager.OnSavedGameLoadSuccess onSavedGameLoadSuccess )
		{
			var gpgs = GooglePlayGameServiceManager.Instance;
			
			string uiTitle = Localization.instance.Get( "gpgs_saved_data_ui_title" );
			
			// With an existing session the save picker opens without a loading indicator, and
			// onAuthSuccess is not called.
			if( gpgs.IsAuthenticated( ) )
			{
				gpgs.ShowSaveSystemUI( 
				                      uiTitle, 
				                      ( metadata ) =>
				{
					OnSelectedSuccessGoogleSaveData( metadata, onSavedGameLoadSuccess );
				}, 
				                      OnSelectedFailureGoogleSaveData 
				                      );
			}
			else
			{
				// Loading covers only the authentication round trip; it is hidden first thing in
				// the callback whatever the outcome.
				LoadingManager.Instance.DisplayLoading( );
				gpgs.Authenticate( 		
				                  ( success ) => 
				                  {
					LoadingManager.Instance.HideLoading( );
					if( success )
					{
						gpgs.ShowSaveSystemUI( 
						                      uiTitle, 
						                      ( metadata ) => 
						                      {
							OnSelectedSuccessGoogleSaveData( metadata, onSavedGameLoadSuccess );
						}, 
						                      OnSelectedFailureGoogleSaveData 
						                      );
						
						// Runs after the picker is requested, not after a save is chosen, and only
						// on this branch.
						onAuthSuccess( );
					}
					else 
					{
						// Unlike SaveTransferData, this failure has no background flag, so the
						// dialog is always shown.
						Debug.LogWarning( "google認証失敗><" );
						SystemMessageManager.Instance.OpenDialog(
					                                         Localization.instance.Get( "gpgs_auth_fail_title" ),
					                                         Localization.instance.Get( "gpgs_auth_fail_body" ),
					                                         SystemMessageManager.DialogButtonType.Ok
					                                         );
					}
				}
				                  );
			}
		}

		/// <summary>
		/// 選択成功時の処理
		/// </summary>
		private static void OnSelectedSuccessGoogleSaveData( ISavedGameMetadata metaData, GooglePlayGameServiceManager.OnSavedGameLoadSuccess onSavedGameLoadSuccess )
		{
			// Loading stays up until LoadGame reports back; the success lambda or
			// OnLoadFailureGoogleSaveData hides it.
			LoadingManager.Instance.DisplayLoading( );
			
			GooglePlayGameServiceManager.Instance.LoadGame( metaData, 
			                                               ( bundle ) => 
			                                               {
				// 成功
				LoadingManager.Instance.HideLoading( );
				onSavedGameLoadSuccess( bundle );
			}, 
			                                               OnLoadFailureGoogleSaveData 
			                                               );
		}
		
		/// <summary>
		/// 選択失敗時の処理
		/// </summary>
		private static void OnSelectedFailureGoogleSaveData( SelectUIStatus errorStatus )
		{
			// No loading indicator is active when the picker fails, so nothing is hidden here;
			// timeouts use the shared error handler, other statuses the selection-failure dialog.
			switch(errorStatus){
			case SelectUIStatus.TimeoutError:
				// 複合エラーなのでシステムメッセージで表示
				var meta = Metadata.CreateError( ErrorData.ErrorId.ClientTimeOut );
				SystemMessageManager.Instance.HandleError( meta );
				break;
			default:
				{
					SystemMessageManager.Instance.OpenDialog(
						Localization.instance.Get( "gpgs_select_save_fail_title" ),
						Localization.instance.Get( "gpgs_select_save_fail_body" ),
						SystemMessageManager.DialogButtonType.Ok
						);
				}
				break;
			}
		}
		
		/// <summary>
		/// ロード時の失敗時
		/// </summary>
		private static void OnLoadFailureGoogleSaveData( SavedGameRequestStatus errorStatus )
		{
			// Pairs with the DisplayLoading in OnSelectedSuccessGoogleSaveData and runs before any
			// error UI opens.
			LoadingManager.Instance.HideLoading( );
			
			switch(errorStatus){
			case SavedGameRequestStatus.TimeoutError:
				// 複合エラーなのでシステムメッセージで表示
				var meta = Metadata.CreateError( ErrorData.ErrorId.ClientTimeOut );
				SystemMessageManager.Instance.HandleError( meta );
				break;
			default:
				{
					SystemMessageManager.Instance.OpenDialog(
					                                         Localization.instance.Get( "gpgs_load_save_fail_title" ),
					                                         Localization.instance.Get( "gpgs_load_save_fail_body" ),
					                                         SystemMessageManager.DialogButtonType.Ok
					                                         );
				}
				break;
			}
		}
		
	}
}
