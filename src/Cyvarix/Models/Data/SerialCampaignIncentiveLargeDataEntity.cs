/*
 * Serial campaign reward: int id, the ProductEntity fields and a serialCampaignId.
 */
namespace Cyvarix.Models.Data
{
    public interface SerialCampaignIncentiveLargeDataEntity : IdentifiableEntity, ProductEntity
    {
        int serialCampaignId { get; set; }
    }
}
