/*
 * Declares the Facebook account calls. Auth sends an access token, and Transfer sends a uuid
 * together with one. Each has a short overload that supplies a static no-op failure handler, and
 * New returns a fresh FacebookService on each call.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// FacebookService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class FacebookServiceGenerated : AbstractService {

		/// <summary>
		/// Shared across instances; each handler ignores its metadata.
		/// </summary>
		private static OnFailureFacebookServiceAuth OnFailureAuth = (metadata) => {};
		private static OnFailureFacebookServiceTransfer OnFailureTransfer = (metadata) => {};

		/// <summary>
		/// FacebookService の実装を生成する
		/// </summary>
		public static FacebookService New() {
			return new FacebookService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected FacebookServiceGenerated() {}

		public abstract void Auth(string facebookAccessToken, OnSuccessFacebookServiceAuth onSuccess, OnFailureFacebookServiceAuth onFailure);
		/// <summary>
		/// Transfer takes the uuid and the token as separate strings with the uuid first, so
		/// swapping them still compiles.
		/// </summary>
		public abstract void Transfer(string uuid, string facebookAccessToken, OnSuccessFacebookServiceTransfer onSuccess, OnFailureFacebookServiceTransfer onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Auth(string facebookAccessToken, OnSuccessFacebookServiceAuth onSuccess) {
			Auth(facebookAccessToken, onSuccess, OnFailureAuth);
		}
		public void Transfer(string uuid, string facebookAccessToken, OnSuccessFacebookServiceTransfer onSuccess) {
			Transfer(uuid, facebookAccessToken, onSuccess, OnFailureTransfer);
		}
	}
}
