/*
 * Declares the invitation calls. InvitedInfo takes only callbacks, and ByUserCode sends a deviceId
 * and a targetUserCode. Each has a short overload that supplies a static no-op failure handler,
 * and New returns a fresh InvitationService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// InvitationService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class InvitationServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared by all instances; each handler ignores its metadata.
		/// </summary>
		private static OnFailureInvitationServiceInvitedInfo OnFailureInvitedInfo = (metadata) => {};
		private static OnFailureInvitationServiceByUserCode OnFailureByUserCode = (metadata) => {};

		/// <summary>
		/// InvitationService の実装を生成する
		/// </summary>
		public static InvitationService New() {
			return new InvitationService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected InvitationServiceGenerated() {}

		public abstract void InvitedInfo(OnSuccessInvitationServiceInvitedInfo onSuccess, OnFailureInvitationServiceInvitedInfo onFailure);
		/// <summary>
		/// ByUserCode takes two strings, deviceId first and targetUserCode second, so swapped
		/// arguments still compile.
		/// </summary>
		public abstract void ByUserCode(string deviceId, string targetUserCode, OnSuccessInvitationServiceByUserCode onSuccess, OnFailureInvitationServiceByUserCode onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void InvitedInfo(OnSuccessInvitationServiceInvitedInfo onSuccess) {
			InvitedInfo(onSuccess, OnFailureInvitedInfo);
		}
		public void ByUserCode(string deviceId, string targetUserCode, OnSuccessInvitationServiceByUserCode onSuccess) {
			// Arguments go through in the same order, with only the failure handler added.
			ByUserCode(deviceId, targetUserCode, onSuccess, OnFailureByUserCode);
		}
	}
}
