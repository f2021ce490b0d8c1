/*
 * Declares the gift box calls. List takes a nullable page number, and ReceiveMulti sends a list of
 * userGiftIds to receive together. Each has a short overload that fills in a static no-op failure
 * handler, and New returns a fresh GiftService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// GiftService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class GiftServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared; the handlers ignore their metadata.
		/// </summary>
		private static OnFailureGiftServiceList OnFailureList = (metadata) => {};
		private static OnFailureGiftServiceReceiveMulti OnFailureReceiveMulti = (metadata) => {};

		/// <summary>
		/// GiftService の実装を生成する
		/// </summary>
		public static GiftService New() {
			return new GiftService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected GiftServiceGenerated() {}

		public abstract void List(int? page, OnSuccessGiftServiceList onSuccess, OnFailureGiftServiceList onFailure);
		public abstract void ReceiveMulti(List<long> userGiftIds, OnSuccessGiftServiceReceiveMulti onSuccess, OnFailureGiftServiceReceiveMulti onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void List(int? page, OnSuccessGiftServiceList onSuccess) {
			List(page, onSuccess, OnFailureList);
		}
		public void ReceiveMulti(List<long> userGiftIds, OnSuccessGiftServiceReceiveMulti onSuccess) {
			// The userGiftIds list is handed on as is; it is not copied or checked here.
			ReceiveMulti(userGiftIds, onSuccess, OnFailureReceiveMulti);
		}
	}
}
