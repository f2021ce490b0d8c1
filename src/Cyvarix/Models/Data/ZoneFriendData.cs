/*
 * Pairs a zone number with a count, bound to the JSON keys "zone" and "count", through virtual
 * properties over private fields.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ZoneFriendData : AbstractEntity, ZoneFriendDataEntity
	{
		private int _zone;
		private int _count;

		[JsonProperty("zone")]
		public virtual int zone
		{
			get { return _zone; }
			set { _zone = value; }
		}

		[JsonProperty("count")]
		public virtual int count
		{
			get { return _count; }
			set { _count = value; }
		}
	}
}
