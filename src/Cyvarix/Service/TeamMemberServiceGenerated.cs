/*
 * Declares the three join-request calls as abstract methods that take success and failure
 * handlers. Each is paired with an overload that omits onFailure and forwards a static no-op
 * handler instead, so failures made through it go unseen. New builds a TeamMemberService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// チームメンバーの加入申請に関するAPI
    /// </summary>
    public abstract class TeamMemberServiceGenerated : AbstractService {

		/// <summary>
		/// These three do-nothing delegates are static, so they are created once and shared by
		/// every instance.
		/// </summary>
		private static OnFailureTeamMemberServiceListReceivedRequest OnFailureListReceivedRequest = (metadata) => {};
		private static OnFailureTeamMemberServiceAcceptRequest OnFailureAcceptRequest = (metadata) => {};
		private static OnFailureTeamMemberServiceRejectRequest OnFailureRejectRequest = (metadata) => {};

		/// <summary>
		/// TeamMemberService の実装を生成する
		/// </summary>
		public static TeamMemberService New() {
			return new TeamMemberService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected TeamMemberServiceGenerated() {}

		public abstract void ListReceivedRequest(OnSuccessTeamMemberServiceListReceivedRequest onSuccess, OnFailureTeamMemberServiceListReceivedRequest onFailure);
		public abstract void AcceptRequest(long userId, OnSuccessTeamMemberServiceAcceptRequest onSuccess, OnFailureTeamMemberServiceAcceptRequest onFailure);
		public abstract void RejectRequest(long userId, OnSuccessTeamMemberServiceRejectRequest onSuccess, OnFailureTeamMemberServiceRejectRequest onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void ListReceivedRequest(OnSuccessTeamMemberServiceListReceivedRequest onSuccess) {
			ListReceivedRequest(onSuccess, OnFailureListReceivedRequest);
		}
		/// <summary>
		/// Accepting through this form gives no sign of a failure; a caller that must refresh its
		/// list after a failed accept needs the full overload.
		/// </summary>
		public void AcceptRequest(long userId, OnSuccessTeamMemberServiceAcceptRequest onSuccess) {
			AcceptRequest(userId, onSuccess, OnFailureAcceptRequest);
		}
		public void RejectRequest(long userId, OnSuccessTeamMemberServiceRejectRequest onSuccess) {
			RejectRequest(userId, onSuccess, OnFailureRejectRequest);
		}
	}
}
