/*
 * Friend counts per zone, as a list of zone entries.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface FriendZoneInfoResponseEntity
    {
		List<ZoneFriendData> zones { get; set;}
    }
}
