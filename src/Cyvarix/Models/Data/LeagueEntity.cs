/*
 * Mixin giving a type an int leagueId; the team and profile player entities extend it.
 */
namespace Cyvarix.Models.Data
{
    public interface LeagueEntity
    {
        int leagueId { get; set; }
    }
}
