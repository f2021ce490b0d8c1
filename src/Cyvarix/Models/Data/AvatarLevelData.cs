/*
 * A server-reply record for one avatar level, whose properties Newtonsoft.Json fills from the
 * snake_case keys named in each JsonProperty.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// One level threshold row, grouped by growthType, with border as that level's threshold.
	/// </summary>
	[Serializable]
	public class AvatarLevelData : AbstractEntity, AvatarLevelDataEntity
	{
		private int _id;
		private int _growthType;
		private int _level;
		private int _border;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Only this key string ties the property to the reply, so the C# name may change but the
		/// key must match the server's.
		/// </summary>
		[JsonProperty("growth_type")]
		public virtual int growthType
		{
			get { return _growthType; }
			set { _growthType = value; }
		}

		[JsonProperty("level")]
		public virtual int level
		{
			get { return _level; }
			set { _level = value; }
		}

		[JsonProperty("border")]
		public virtual int border
		{
			get { return _border; }
			set { _border = value; }
		}
	}
}
