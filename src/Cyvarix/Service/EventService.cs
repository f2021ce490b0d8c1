/*
 * Failure callback types for the event calls: alliance list, rank and ranking, page, ranking, team
 * rank and ranking, user point, and user rank and ranking. Each takes the failed call's metadata.
 * The rank and ranking pairs are distinct delegate types, so an instance of one cannot be passed
 * where the other is expected.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureEventServiceAllianceList(Cyvarix.Models.Data.Metadata metadata);

    public delegate void OnFailureEventServiceAllianceRank(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureEventServiceAllianceRanking(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServicePage(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceRanking(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceTeamRank(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceTeamRanking(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceUserPoint(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceUserRank(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureEventServiceUserRanking(Cyvarix.Models.Data.Metadata metadata);
}
