/*
 * Login bonus row: an int id and the ProductEntity fields, plus loginCampaignId and loginDays.
 */
namespace Cyvarix.Models.Data
{
    public interface LoginBonusNormalDataEntity : IdentifiableEntity, ProductEntity
    {
        int loginCampaignId { get; set; }
        int loginDays { get; set; }
    }
}
