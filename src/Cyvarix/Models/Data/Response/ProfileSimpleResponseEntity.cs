/*
 * Simple profile result with player, team and ranking, plus inherited friend status;
 * positionTypeWish is nullable.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ProfileSimpleResponseEntity : FriendStatusEntity
	{
	
		ProfilePlayerSimpleData player { get; set; }
		
		TeamMinimumData team { get; set; }
		
		TeamMemberRankingLargeData teamMemberRanking { get; set; }
		
		int? positionTypeWish { get; set; }
		
	}
}
