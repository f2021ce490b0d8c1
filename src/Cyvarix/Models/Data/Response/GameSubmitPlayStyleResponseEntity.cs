/*
 * Response holding the submitted play style id.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface GameSubmitPlayStyleResponseEntity
    {
        int playStyleId { set; get; }
    }
}
