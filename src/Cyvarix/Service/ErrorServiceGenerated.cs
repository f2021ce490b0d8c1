/*
 * Declares Report, which carries one error's category, URL, message, stack trace, scene name and
 * user id. A short overload substitutes a static no-op failure handler, and New returns a fresh
 * ErrorService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// エラー報告に関するAPI
    /// </summary>
    public abstract class ErrorServiceGenerated : AbstractService {

		private static OnFailureErrorServiceReport OnFailureReport = (metadata) => {};

		/// <summary>
		/// ErrorService の実装を生成する
		/// </summary>
		public static ErrorService New() {
			return new ErrorService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected ErrorServiceGenerated() {}

		public abstract void Report(string category, string url, string message, string stackTrace, string sceneName, long userId, OnSuccessErrorServiceReport onSuccess, OnFailureErrorServiceReport onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Report(string category, string url, string message, string stackTrace, string sceneName, long userId, OnSuccessErrorServiceReport onSuccess) {
			// A report that fails through this overload reaches only the no-op handler, which does
			// nothing with it.
			Report(category, url, message, stackTrace, sceneName, userId, onSuccess, OnFailureReport);
		}
	}
}
