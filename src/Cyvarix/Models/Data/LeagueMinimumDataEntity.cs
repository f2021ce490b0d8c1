/*
 * League summary: id and rankId inherited, plus name, imageNumber, serverId, zone and a salary
 * that may be null.
 */
namespace Cyvarix.Models.Data
{
    public interface LeagueMinimumDataEntity : IdentifiableEntity, RankEntity
    {
        string name { get; set; }
        int imageNumber { get; set; }
        int serverId { get; set; }
        int zone { get; set; }
        int? salary { get; set; }
    }
}
