/*
 * Contract for a campaign incentive product, with its target type and campaign id.
 */
namespace Cyvarix.Models.Data
{
	public interface ViralCampaignIncentiveLargeDataEntity : IdentifiableEntity, ProductEntity
	{
		ViralCampaignIncentiveLargeData.TargetType type { get; set; }
		int viralCampaignId { get; set; }
	}
}
