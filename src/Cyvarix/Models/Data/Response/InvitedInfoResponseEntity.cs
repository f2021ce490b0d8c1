/*
 * Response holding a single invited count.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface InvitedInfoResponseEntity
    {
        int invitedCount { get; set; }
    }
}
