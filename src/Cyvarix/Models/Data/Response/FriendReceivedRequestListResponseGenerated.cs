#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Received friend requests; shares the user_friend_requests key with the sent list but uses a
	/// different element type.
	/// </summary>
	[System.Serializable]
	public abstract class FriendReceivedRequestListResponseGenerated : AbstractEntity, FriendReceivedRequestListResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<ReceivedUserFriendRequestData> _userFriendRequests;

		#endregion

		#region Constructor

		public FriendReceivedRequestListResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 受信ユーザフレンドリクエスト
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_friend_requests")]
		public virtual System.Collections.Generic.List<ReceivedUserFriendRequestData> userFriendRequests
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
