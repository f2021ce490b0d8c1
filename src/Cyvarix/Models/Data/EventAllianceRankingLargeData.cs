using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Alliance ranking row with a long point total and its point type.
	/// </summary>
	[Serializable]
	public class EventAllianceRankingLargeData : RankingData, EventAllianceRankingLargeDataEntity
	{
		private long _point;
		private Const.EventPointType _pointType;

		[JsonProperty("point")]
		public virtual long point
		{
			get { return _point; }
			set { _point = value; }
		}

		[JsonProperty("point_type")]
		public virtual Const.EventPointType pointType
		{
			get { return _pointType; }
			set { _pointType = value; }
		}
	}
}
