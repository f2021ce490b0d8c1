/*
 * A country's id, full name and short name; the two names come from separate keys, so one may be
 * set while the other is null.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CountryData : AbstractEntity, CountryDataEntity
	{
		private int _id;
		private string _name;
		private string _shortName;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("name")]
		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[JsonProperty("short_name")]
		public virtual string shortName
		{
			get { return _shortName; }
			set { _shortName = value; }
		}
	}
}
