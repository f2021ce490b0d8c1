/*
 * Team minimum fields plus a teamCode string, an int userNum and a long adminUserId.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamLargeDataEntity : IdentifiableLongEntity, LeagueEntity, TeamMinimumDataEntity
    {
        string teamCode { get; set; }
        int userNum { get; set; }
        long adminUserId { get; set; }
    }
}
