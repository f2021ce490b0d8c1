/*
 * Per-player match facts: every MatchFactsDataEntity counter plus an int defenseCount.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerMatchFactsDataEntity : MatchFactsDataEntity
    {
        int defenseCount { get; set; }
    }
}
