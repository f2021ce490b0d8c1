/*
 * Holds an event's id, numeric type, name and optional asset theme, each bound to its snake_case
 * JSON key through the virtual properties.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventData : AbstractEntity, EventDataEntity
	{
		private int _id;
		private int _type;
		private string _name;
		private int? _assetTheme;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("type")]
		public virtual int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Nullable, so a reply that sends null or omits asset_theme gives null here, not 0.
		/// </summary>
		[JsonProperty("asset_theme")]
		public virtual int? assetTheme
		{
			get { return _assetTheme; }
			set { _assetTheme = value; }
		}
	}
}
