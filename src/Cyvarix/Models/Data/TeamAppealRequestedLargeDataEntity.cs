/*
 * Appealing team record, extended with an int status.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamAppealRequestedLargeDataEntity : IdentifiableLongEntity, LeagueEntity, TeamAppealLargeDataEntity, TeamDetailDataEntity, TeamLargeDataEntity, TeamMinimumDataEntity
    {
        int status { get; set; }
    }
}
