#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Per-zone friend data; null when the key is missing.
	/// </summary>
	[System.Serializable]
	public abstract class FriendZoneInfoResponseGenerated : AbstractEntity, FriendZoneInfoResponseEntity
	{
		#region Field

		private System.Collections.Generic.List<ZoneFriendData> _zones;

		#endregion

		#region Constructor

		public FriendZoneInfoResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// フィールドの解放状況
		/// </summary>
		[Newtonsoft.Json.JsonProperty("zones")]
		public virtual System.Collections.Generic.List<ZoneFriendData> zones
		{
			get
			{
				return _zones;
			}
			set
			{
				_zones = value;
			}
		}
	
		#endregion
	}
}
