#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Event page data as a flat string-to-string map; duplicate keys in the JSON are handled by
	/// Json.NET, not here.
	/// </summary>
	[System.Serializable]
	public abstract class EventPageResponseGenerated : AbstractEntity, EventPageResponseEntity
	{
		#region Field

		private System.Collections.Generic.Dictionary<string, string> _information;

		#endregion

		#region Constructor

		public EventPageResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// イベント情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("information")]
		public virtual System.Collections.Generic.Dictionary<string, string> information
		{
			get
			{
				return _information;
			}
			set
			{
				_information = value;
			}
		}
	
		#endregion
	}
}
