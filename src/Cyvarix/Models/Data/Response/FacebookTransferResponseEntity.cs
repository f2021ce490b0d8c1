/*
 * Transfer response carrying a single token string.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface FacebookTransferResponseEntity
    {
        string token { set; get; }
    }
}
