/*
 * Failure callback types for the block calls: team ranking, team ranking containing a team, and
 * user ranking.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureBlockServiceTeamRanking(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureBlockServiceTeamRankingContainsTeam(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureBlockServiceUserRanking(Cyvarix.Models.Data.Metadata metadata);
}
