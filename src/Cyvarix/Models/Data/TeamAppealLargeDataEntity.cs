/*
 * Team detail fields plus a TeamAppealData; all the listed bases share one long id.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamAppealLargeDataEntity : IdentifiableLongEntity, LeagueEntity, TeamDetailDataEntity, TeamLargeDataEntity, TeamMinimumDataEntity
    {
        TeamAppealData teamAppeal { get; set; }
    }
}
