/*
 * Declares the mail calls (List, Detail, Delete, Send) as abstract methods that each take a
 * success handler and a failure handler. Each is paired with an overload that leaves out the
 * failure handler and forwards a shared no-op handler instead, so a failure made through it is
 * silently swallowed. New is the factory that builds a MailService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// MailService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class MailServiceGenerated : AbstractService {

		/// <summary>
		/// These no-op failure handlers are static, so one delegate per call serves every service
		/// object; each ignores the metadata it is given.
		/// </summary>
		private static OnFailureMailServiceList OnFailureList = (metadata) => {};
		private static OnFailureMailServiceDetail OnFailureDetail = (metadata) => {};
		private static OnFailureMailServiceDelete OnFailureDelete = (metadata) => {};
		private static OnFailureMailServiceSend OnFailureSend = (metadata) => {};

		/// <summary>
		/// MailService の実装を生成する
		/// </summary>
		public static MailService New() {
			return new MailService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected MailServiceGenerated() {}

		/// <summary>
		/// userMailId is nullable, and a null passes unchanged to the implementation.
		/// </summary>
		public abstract void List(int categoryType, long? userMailId, int directionType, OnSuccessMailServiceList onSuccess, OnFailureMailServiceList onFailure);
		public abstract void Detail(long userMailId, OnSuccessMailServiceDetail onSuccess, OnFailureMailServiceDetail onFailure);
		public abstract void Delete(long userMailId, OnSuccessMailServiceDelete onSuccess, OnFailureMailServiceDelete onFailure);
		public abstract void Send(long targetUserId, string message, OnSuccessMailServiceSend onSuccess, OnFailureMailServiceSend onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void List(int categoryType, long? userMailId, int directionType, OnSuccessMailServiceList onSuccess) {
			List(categoryType, userMailId, directionType, onSuccess, OnFailureList);
		}
		public void Detail(long userMailId, OnSuccessMailServiceDetail onSuccess) {
			Detail(userMailId, onSuccess, OnFailureDetail);
		}
		public void Delete(long userMailId, OnSuccessMailServiceDelete onSuccess) {
			Delete(userMailId, onSuccess, OnFailureDelete);
		}
		public void Send(long targetUserId, string message, OnSuccessMailServiceSend onSuccess) {
			Send(targetUserId, message, onSuccess, OnFailureSend);
		}
	}
}
