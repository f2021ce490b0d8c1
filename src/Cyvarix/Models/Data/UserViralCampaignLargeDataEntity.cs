/*
 * Contract for a user's part in a team viral campaign, with founder flag and status.
 */
namespace Cyvarix.Models.Data
{
	public interface UserViralCampaignLargeDataEntity : IdentifiableLongEntity
	{
		int teamViralCampaignId { get; set; }
		bool isFounder { get; set; }
		UserViralCampaignLargeData.Status status { get; set; }
	}
}
