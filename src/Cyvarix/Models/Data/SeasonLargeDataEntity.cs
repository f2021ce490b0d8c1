/*
 * Season record: int id, a number, and three DateTime values for the season, league and world
 * league starts.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface SeasonLargeDataEntity : IdentifiableEntity
    {
        DateTime startedAt { get; set; }
        DateTime leagueStartedAt { get; set; }
        DateTime worldLeagueStartedAt { get; set; }
        int number { get; set; }
    }
}
