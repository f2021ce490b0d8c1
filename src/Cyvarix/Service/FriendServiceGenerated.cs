/*
 * Declares the friend API: sending, listing, rejecting, cancelling, accepting and removing
 * requests and friends, plus request counts, zone info and search by user code. Each abstract call
 * takes a success callback and a failure callback. Each also has a short overload that passes the
 * matching static no-op handler instead. New returns a fresh FriendService, and because the
 * constructor is protected, only subclasses call it directly.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// FriendService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class FriendServiceGenerated : AbstractService {

		/// <summary>
		/// Eleven handlers, one per call, static and shared by all instances; each ignores the
		/// metadata it receives.
		/// </summary>
		private static OnFailureFriendServiceRequest OnFailureRequest = (metadata) => {};
		private static OnFailureFriendServiceSendRequestList OnFailureSendRequestList = (metadata) => {};
		private static OnFailureFriendServiceReceivedRequestList OnFailureReceivedRequestList = (metadata) => {};
		private static OnFailureFriendServiceReject OnFailureReject = (metadata) => {};
		private static OnFailureFriendServiceCancel OnFailureCancel = (metadata) => {};
		private static OnFailureFriendServiceAccept OnFailureAccept = (metadata) => {};
		private static OnFailureFriendServiceList OnFailureList = (metadata) => {};
		private static OnFailureFriendServiceRemove OnFailureRemove = (metadata) => {};
		private static OnFailureFriendServiceRequestsCountInfo OnFailureRequestsCountInfo = (metadata) => {};
		private static OnFailureFriendServiceZoneInfo OnFailureZoneInfo = (metadata) => {};
		private static OnFailureFriendServiceSearch OnFailureSearch = (metadata) => {};

		/// <summary>
		/// FriendService の実装を生成する
		/// </summary>
		public static FriendService New() {
			// Creates a new FriendService on each call; nothing is cached.
			return new FriendService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected FriendServiceGenerated() {}

		/// <summary>
		/// Request, Reject, Cancel, Accept and Remove each act on one long targetId, and their
		/// short forms keep the same argument order.
		/// </summary>
		public abstract void Request(long targetId, OnSuccessFriendServiceRequest onSuccess, OnFailureFriendServiceRequest onFailure);
		/// <summary>
		/// zone is an int?, so the list calls accept null; this signature leaves the handling of
		/// null to the implementation.
		/// </summary>
		public abstract void SendRequestList(int? zone, OnSuccessFriendServiceSendRequestList onSuccess, OnFailureFriendServiceSendRequestList onFailure);
		public abstract void ReceivedRequestList(int? zone, OnSuccessFriendServiceReceivedRequestList onSuccess, OnFailureFriendServiceReceivedRequestList onFailure);
		public abstract void Reject(long targetId, OnSuccessFriendServiceReject onSuccess, OnFailureFriendServiceReject onFailure);
		public abstract void Cancel(long targetId, OnSuccessFriendServiceCancel onSuccess, OnFailureFriendServiceCancel onFailure);
		public abstract void Accept(long targetId, OnSuccessFriendServiceAccept onSuccess, OnFailureFriendServiceAccept onFailure);
		public abstract void List(int? zone, OnSuccessFriendServiceList onSuccess, OnFailureFriendServiceList onFailure);
		public abstract void Remove(long targetId, OnSuccessFriendServiceRemove onSuccess, OnFailureFriendServiceRemove onFailure);
		public abstract void RequestsCountInfo(OnSuccessFriendServiceRequestsCountInfo onSuccess, OnFailureFriendServiceRequestsCountInfo onFailure);
		/// <summary>
		/// ZoneInfo takes a plain int listType rather than an enum, so any int compiles; valid
		/// values are not defined here.
		/// </summary>
		public abstract void ZoneInfo(int listType, OnSuccessFriendServiceZoneInfo onSuccess, OnFailureFriendServiceZoneInfo onFailure);
		/// <summary>
		/// Search looks a user up by a userCode string, not by the long ids that the request calls
		/// use.
		/// </summary>
		public abstract void Search(string userCode, OnSuccessFriendServiceSearch onSuccess, OnFailureFriendServiceSearch onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void Request(long targetId, OnSuccessFriendServiceRequest onSuccess) {
			// Each short overload below forwards its arguments unchanged and adds only the call's
			// static handler, so failures through these overloads are ignored.
			Request(targetId, onSuccess, OnFailureRequest);
		}
		public void SendRequestList(int? zone, OnSuccessFriendServiceSendRequestList onSuccess) {
			SendRequestList(zone, onSuccess, OnFailureSendRequestList);
		}
		public void ReceivedRequestList(int? zone, OnSuccessFriendServiceReceivedRequestList onSuccess) {
			ReceivedRequestList(zone, onSuccess, OnFailureReceivedRequestList);
		}
		public void Reject(long targetId, OnSuccessFriendServiceReject onSuccess) {
			Reject(targetId, onSuccess, OnFailureReject);
		}
		public void Cancel(long targetId, OnSuccessFriendServiceCancel onSuccess) {
			Cancel(targetId, onSuccess, OnFailureCancel);
		}
		public void Accept(long targetId, OnSuccessFriendServiceAccept onSuccess) {
			Accept(targetId, onSuccess, OnFailureAccept);
		}
		public void List(int? zone, OnSuccessFriendServiceList onSuccess) {
			// List forwards zone as given, null included.
			List(zone, onSuccess, OnFailureList);
		}
		public void Remove(long targetId, OnSuccessFriendServiceRemove onSuccess) {
			Remove(targetId, onSuccess, OnFailureRemove);
		}
		public void RequestsCountInfo(OnSuccessFriendServiceRequestsCountInfo onSuccess) {
			RequestsCountInfo(onSuccess, OnFailureRequestsCountInfo);
		}
		public void ZoneInfo(int listType, OnSuccessFriendServiceZoneInfo onSuccess) {
			ZoneInfo(listType, onSuccess, OnFailureZoneInfo);
		}
		public void Search(string userCode, OnSuccessFriendServiceSearch onSuccess) {
			Search(userCode, onSuccess, OnFailureSearch);
		}
	}
}
