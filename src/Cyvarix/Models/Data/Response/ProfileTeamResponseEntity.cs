/*
 * Contract for a team profile response. It holds team data, this request status from
 * ProfileService, the season ranking and the member list.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface ProfileTeamResponseEntity
	{
		TeamLargeData team { get; set; }
		/// <summary>
		/// The enum is nested in Cyvarix.Service.ProfileService, so this model depends on the
		/// service layer.
		/// </summary>
		Cyvarix.Service.ProfileService.TeamMemberRequestStatus teamMemberRequestStatus { get; set; }
		SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
		List< TeamPlayerData > players { get; set; }
	}
}
