/*
 * Smallest team shape: long id, leagueId, name, shortName, emblem, countryId and an isPrivate
 * flag.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamMinimumDataEntity : IdentifiableLongEntity, LeagueEntity
    {
        string name { get; set; }
        string shortName { get; set; }
        TeamEmblemMinimumData teamEmblem { get; set; }
        int countryId { get; set; }
        bool isPrivate { get; set; }
    }
}
