#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Friend list; null rather than empty when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class FriendListResponseGenerated : AbstractEntity, FriendListResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<UserFriendData> _userFriends;

		#endregion

		#region Constructor

		public FriendListResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 友達ユーザー
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_friends")]
		public virtual System.Collections.Generic.List<UserFriendData> userFriends
		{
			get
			{
				return _userFriends;
			}
			set
			{
				_userFriends = value;
			}
		}
	
		#endregion
	}
}
