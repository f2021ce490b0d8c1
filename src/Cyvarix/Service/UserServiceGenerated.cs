using Cyvarix.Const;

namespace Cyvarix.Service {

    #region Enum


    #endregion

    /// <summary>
    /// ユーザーに関するAPI
    /// </summary>
    public abstract class UserServiceGenerated : AbstractService {

		/// <summary>
		/// ログイン処理が送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureUserServiceLogin OnFailureLogin = (metadata) => {};

		/// <summary>
		/// ユーザ情報の取得が送信失敗した際に呼び出されるエラーハンドリング用delegate宣言
		/// </summary>
		private static OnFailureUserServiceUserInfo OnFailureUserInfo = (metadata) => {};


		/// <summary>
		/// UserService の実装を生成する
		/// </summary>
		public static UserService New() {
			// Returns the concrete UserService.
			return new UserService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected UserServiceGenerated() {}

		/// <summary>
		/// ログイン処理
		///			/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void Login(OSType osType, string lang, OnSuccessUserServiceLogin onSuccess, OnFailureUserServiceLogin onFailure);

		/// <summary>
		/// ユーザ情報の取得
		///
		/// </summary>
		/// <param name="onSuccess">成功した際に呼び出されるハンドラ</param>
		/// <param name="onFailure">エラーハンドリング用のハンドラ</param>
		public abstract void UserInfo(OnSuccessUserServiceUserInfo onSuccess, OnFailureUserServiceUserInfo onFailure);


		/// <summary>
		/// ログイン処理のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void Login(OSType osType, string lang, OnSuccessUserServiceLogin onSuccess) {
			// A login failure is silently ignored with this overload, so flows that must stop on a
			// failed login should pass onFailure.
			Login(osType, lang, onSuccess, OnFailureLogin);
		}

		/// <summary>
		/// ユーザ情報の取得のメソッド。 onFailure を省略すると何もしないエラーハンドリングになります
		///		/// </summary>
		public void UserInfo(OnSuccessUserServiceUserInfo onSuccess) {
			// Fetching user info without onFailure means errors produce no callback at all.
			UserInfo(onSuccess, OnFailureUserInfo);
		}

	}
}
