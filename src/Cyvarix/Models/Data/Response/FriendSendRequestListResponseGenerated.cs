#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Sent friend requests; same JSON key as the received list, with a different element type.
	/// </summary>
	[System.Serializable]
	public abstract class FriendSendRequestListResponseGenerated : AbstractEntity, FriendSendRequestListResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<SendUserFriendRequestData> _userFriendRequests;

		#endregion

		#region Constructor

		public FriendSendRequestListResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 送信ユーザフレンドリクエスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_friend_requests")]
		public virtual System.Collections.Generic.List<SendUserFriendRequestData> userFriendRequests
		{
			get
			{
				return _userFriendRequests;
			}
			set
			{
				_userFriendRequests = value;
			}
		}
	
		#endregion
	}
}
