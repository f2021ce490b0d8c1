#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	[System.Serializable]
	public abstract class FacebookTransferResponseGenerated : AbstractEntity, FacebookTransferResponseEntity
	{
		#region Field

		/// <summary>
		/// Stored as given; the class does no check on its length or format.
		/// </summary>
		private string _token;

		#endregion

		#region Constructor

		public FacebookTransferResponseGenerated()
		{
		}

		#endregion

		#region Property

		/// <summary>
		/// サインイントークン
		/// </summary>
		[Newtonsoft.Json.JsonProperty("token")]
		public virtual string token
		{
			get
			{
				return _token;
			}
			set
			{
				_token = value;
			}
		}
	
		#endregion
	}
}
