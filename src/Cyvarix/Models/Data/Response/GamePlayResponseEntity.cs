/*
 * Response holding one game play record.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface GamePlayResponseEntity
    {
        GamePlayData gamePlay { get; set;}
    }
}
