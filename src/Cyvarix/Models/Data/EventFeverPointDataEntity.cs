/*
 * Tracks fever points against a maximum, with an expiry time that may be null.
 */
using System;

namespace Cyvarix.Models.Data
{
	public interface EventFeverPointDataEntity
	{
		long point { get; set; }
		long maxPoint { get; set; }
		DateTime? expiredAt { get; set; }
	}
}
