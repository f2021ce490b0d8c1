/*
 * Abstract JSON response model for a league transfer, carrying the server to redirect to and
 * implementing ServerRedirectorEntity alongside its own response interface.
 */
using System;
using Newtonsoft.Json;
namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// リーグ移動のレスポンスgenerated
	/// </summary>
	[Serializable]
	public abstract class TeamTransferLeagueResponseGenerated : AbstractEntity, ServerRedirectorEntity, TeamTransferLeagueResponseEntity
	{
		/// <summary>
		/// リダイレクト先サーバID
		/// </summary>
		private Nullable<int> _redirectServerId;
		public  TeamTransferLeagueResponseGenerated()
		{
		}
		/// <summary>
		/// リダイレクト先サーバID
		/// <summary>
		[JsonProperty("redirect_server_id")]
		public virtual Nullable<int> redirectServerId
		{
			// Null when the "redirect_server_id" key is absent or null.
			get
			{
				return _redirectServerId;
			}
			set
			{
				_redirectServerId = value;
			}
		}
	}
}
