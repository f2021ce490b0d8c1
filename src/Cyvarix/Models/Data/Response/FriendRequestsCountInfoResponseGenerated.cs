#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class FriendRequestsCountInfoResponseGenerated : AbstractEntity, FriendRequestsCountInfoResponseEntity
	{
		#region Field

		/// <summary>
		/// Plain int: an absent key reads as 0, so a zero does not prove the server sent a count.
		/// </summary>
		private int _sentRequestsCount;
		/// <summary>
		/// The class does not check how this count relates to the sent count.
		/// </summary>
		private int _receivedRequestsCount;

		#endregion

		#region Constructor

		public FriendRequestsCountInfoResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// 送信済みリクエスト件数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("sent_requests_count")]
		public virtual int sentRequestsCount
		{
			get
			{
				return _sentRequestsCount;
			}
			set
			{
				_sentRequestsCount = value;
			}
		}
	
		/// <summary>
		/// 受信済みリクエスト件数
		/// </summary>
		[Newtonsoft.Json.JsonProperty("received_requests_count")]
		public virtual int receivedRequestsCount
		{
			get
			{
				return _receivedRequestsCount;
			}
			set
			{
				_receivedRequestsCount = value;
			}
		}
	
		#endregion
	}
}
