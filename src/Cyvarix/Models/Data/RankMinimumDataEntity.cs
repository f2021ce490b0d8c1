/*
 * Rank record over a term: name, maxTotalAbility, minLevel, a nullable nextRankId, and one game
 * item maximum for each ability from shot to stamina.
 */
namespace Cyvarix.Models.Data
{
    public interface RankMinimumDataEntity : IdentifiableEntity, TermEntity
    {
        string name { get; set; }
        int maxTotalAbility { get; set; }
        int minLevel { get; set; }
        int? nextRankId { get; set; }
        int maxGameItemShot { get; set; }
        int maxGameItemPass { get; set; }
        int maxGameItemDribble { get; set; }
        int maxGameItemDefense { get; set; }
        int maxGameItemMental { get; set; }
        int maxGameItemStamina { get; set; }
    }
}
