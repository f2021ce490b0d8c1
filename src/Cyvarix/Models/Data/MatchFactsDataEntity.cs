/*
 * Match statistic counters, all ints; PlayerMatchFactsDataEntity adds defenseCount, and
 * TeamMatchFactsDataEntity adds goals against, win, draw and loss counts and passSuccessRate.
 */
namespace Cyvarix.Models.Data
{
    public interface MatchFactsDataEntity
    {
        int shotCount { get; set; }
        int shotOnGoalCount { get; set; }
        /// <summary>
        /// shotCount, shotOnGoalCount and shotSuccessCount are independent fields; nothing here
        /// enforces an order between them.
        /// </summary>
        int shotSuccessCount { get; set; }
        int passCount { get; set; }
        int passSuccessCount { get; set; }
        int assistCount { get; set; }
        int tackleCount { get; set; }
        int interceptCount { get; set; }
        int saveCount { get; set; }
        int foulCount { get; set; }
        int yellowCardNum { get; set; }
        int redCardNum { get; set; }
        int cornerKickCount { get; set; }
        int freeKickCount { get; set; }
    }
}
