/*
 * Holds a player's six ability values as one serializable record. Each value is a private int
 * behind a virtual property, and Json.NET reads and writes the property under the lowercase key
 * named in its JsonProperty attribute.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The six abilities of a player as one record.
	/// </summary>
	[Serializable]
	public class AbilityData : AbstractEntity, AbilityEntity
	{
		/// <summary>
		/// Each field starts at 0, and stays 0 when the JSON lacks its key.
		/// </summary>
		private int _shot;
		private int _pass;
		private int _dribble;
		private int _defense;
		private int _mental;
		private int _stamina;

		[JsonProperty("shot")]
		public virtual int shot
		{
			get { return _shot; }
			set { _shot = value; }
		}

		[JsonProperty("pass")]
		public virtual int pass
		{
			get { return _pass; }
			set { _pass = value; }
		}

		[JsonProperty("dribble")]
		public virtual int dribble
		{
			get { return _dribble; }
			set { _dribble = value; }
		}

		[JsonProperty("defense")]
		public virtual int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}

		[JsonProperty("mental")]
		public virtual int mental
		{
			get { return _mental; }
			set { _mental = value; }
		}

		[JsonProperty("stamina")]
		public virtual int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
	}
}
