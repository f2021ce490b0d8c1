/*
 * Failure callback types for the profile calls, each taking the failed call's metadata. A
 * ProfileService class also holds a nested TeamMemberRequestStatus enum.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureProfileServiceDetail(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureProfileServiceRanking(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureProfileServiceScore(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureProfileServiceSimple(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureProfileServiceTeam(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureProfileServiceTeamPlayerList(Cyvarix.Models.Data.Metadata metadata);
}

namespace Cyvarix.Service
{
	/// <summary>
	/// Serves here only as the container of the enum, so code names it
	/// ProfileService.TeamMemberRequestStatus.
	/// </summary>
	public class ProfileService
	{
		/// <summary>
		/// Where the player stands with a team he asked to join.
		/// </summary>
		public enum TeamMemberRequestStatus
		{
		}
	}
}
