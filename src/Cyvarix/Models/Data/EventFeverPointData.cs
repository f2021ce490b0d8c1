/*
 * Holds an event's fever gauge: the current and maximum points as longs, and an optional expiry
 * time read from expired_at.
 */
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class EventFeverPointData : AbstractEntity, EventFeverPointDataEntity
	{
		private long _point;
		private long _maxPoint;
		private DateTime? _expiredAt;

		[JsonProperty("point")]
		public virtual long point
		{
			get { return _point; }
			set { _point = value; }
		}

		[JsonProperty("max_point")]
		public virtual long maxPoint
		{
			get { return _maxPoint; }
			set { _maxPoint = value; }
		}

		/// <summary>
		/// Goes through DateTimeConverter instead of Newtonsoft's default date handling; an absent
		/// or null expiry stays null.
		/// </summary>
		[JsonProperty("expired_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime? expiredAt
		{
			get { return _expiredAt; }
			set { _expiredAt = value; }
		}
	}
}
