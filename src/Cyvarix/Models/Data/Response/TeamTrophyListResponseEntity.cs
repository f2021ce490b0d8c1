/*
 * Contract for a paged response whose content is a list of team trophies.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface TeamTrophyListResponseEntity : WithPageEntity
	{
		List< TeamTrophyLargeData > teamTrophies { get; set; }
	}
}
