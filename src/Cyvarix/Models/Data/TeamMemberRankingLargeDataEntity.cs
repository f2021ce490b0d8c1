/*
 * Member ranking entry: an int rank and an int score.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamMemberRankingLargeDataEntity
    {
        int rank { get; set; }
        int score { get; set; }
    }
}
