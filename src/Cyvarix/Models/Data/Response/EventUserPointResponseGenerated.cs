#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Event point record for the user; null when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class EventUserPointResponseGenerated : AbstractEntity, EventUserPointResponseEntity
	{
		#region Field

		private UserEventPointLargeData _userPoint;

		#endregion

		#region Constructor

		public EventUserPointResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// ユーザーポイント
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_point")]
		public virtual UserEventPointLargeData userPoint
		{
			get
			{
				return _userPoint;
			}
			set
			{
				_userPoint = value;
			}
		}
	
		#endregion
	}
}
