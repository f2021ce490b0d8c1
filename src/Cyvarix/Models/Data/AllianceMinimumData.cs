/*
 * The least an alliance record carries: its long id and its name, which stays null when the reply
 * lacks the name key.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class AllianceMinimumData : AbstractEntity, AllianceMinimumDataEntity
	{
		private long _id;
		private string _name;

		[JsonProperty("id")]
		public virtual long id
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
	}
}
