/*
 * Invitation campaign record: int id, startAt and endAt from TermEntity, plus name, explanation
 * and assetBundleName strings.
 */
namespace Cyvarix.Models.Data
{
    public interface InvitationCampaignLargeDataEntity : IdentifiableEntity, TermEntity
    {
        string name { get; set; }
        string explanation { get; set; }
        string assetBundleName { get; set; }
    }
}
