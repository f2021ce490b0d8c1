/*
 * Binds one snake_case JSON key to each virtual property through JsonProperty: four integer
 * versions, two URL strings, language and server lists, and a string-to-int feature switch map. No
 * converter is attached, so each value must arrive in a form Newtonsoft reads for that type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// The reply of root/bootstrap_json.
	/// </summary>
	[Serializable]
	public class BootstrapJsonResponse : AbstractEntity, BootstrapJsonResponseEntity
	{
		/// <summary>
		/// A missing key leaves the int at 0.
		/// </summary>
		[JsonProperty("required_version")]
		public virtual int requiredVersion { get; set; }

		[JsonProperty("latest_version")]
		public virtual int latestVersion { get; set; }

		[JsonProperty("apple_guard_version")]
		public virtual int appleGuardVersion { get; set; }

		[JsonProperty("client_data_version")]
		public virtual int clientDataVersion { get; set; }

		[JsonProperty("cdn_base_url")]
		public virtual string cdnBaseUrl { get; set; }

		[JsonProperty("redirect_url")]
		public virtual string redirectUrl { get; set; }

		[JsonProperty("languages")]
		public virtual List<LanguageData> languages { get; set; }

		[JsonProperty("servers")]
		public virtual List<ServerData> servers { get; set; }

		[JsonProperty("feature_switches")]
		public virtual Dictionary<string, int> featureSwitches { get; set; }
	}
}
