/*
 * Invitation-code response: incentive, inviter code, and whether the reward went to the gift box.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface ByUserCodeResponseEntity :
      ProductReceivableEntity
    {
        InvitationCampaignIncentiveNormalData incentive { set; get; }
        string inviterCode { set; get; }
        bool sentToGiftBox { set; get; }
    }
}
