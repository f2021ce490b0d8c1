/*
 * Team appeal content: an int playStyle and an appealText string.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamAppealDataEntity
    {
        int playStyle { get; set; }
        string appealText { get; set; }
    }
}
