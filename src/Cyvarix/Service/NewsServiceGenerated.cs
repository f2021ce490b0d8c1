/*
 * Declares the news list and detail calls as abstract methods with success and failure handlers.
 * Each has an overload without onFailure that forwards a static no-op handler, so a failure
 * through it goes unreported. New builds a NewsService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// NewsService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class NewsServiceGenerated : AbstractService {

		/// <summary>
		/// These are shared do-nothing handlers, one per call, used only by the short overloads
		/// below.
		/// </summary>
		private static OnFailureNewsServiceList OnFailureList = (metadata) => {};
		private static OnFailureNewsServiceDetail OnFailureDetail = (metadata) => {};

		/// <summary>
		/// NewsService の実装を生成する
		/// </summary>
		public static NewsService New() {
			return new NewsService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected NewsServiceGenerated() {}

		public abstract void List(OnSuccessNewsServiceList onSuccess, OnFailureNewsServiceList onFailure);
		public abstract void Detail(int newsId, OnSuccessNewsServiceDetail onSuccess, OnFailureNewsServiceDetail onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void List(OnSuccessNewsServiceList onSuccess) {
			List(onSuccess, OnFailureList);
		}
		public void Detail(int newsId, OnSuccessNewsServiceDetail onSuccess) {
			Detail(newsId, onSuccess, OnFailureDetail);
		}
	}
}
