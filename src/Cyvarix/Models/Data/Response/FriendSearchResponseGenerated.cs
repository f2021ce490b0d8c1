#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Search results; null when the key is absent.
	/// </summary>
	[System.Serializable]
	public abstract class FriendSearchResponseGenerated : AbstractEntity, FriendSearchResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<UserFriendSearchData> _users;

		#endregion

		#region Constructor

		public FriendSearchResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("users")]
		public virtual System.Collections.Generic.List<UserFriendSearchData> users
		{
			get
			{
				return _users;
			}
			set
			{
				_users = value;
			}
		}
	
		#endregion
	}
}
