/*
 * Member ranking entry that also carries a TeamPlayerData.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamMemberRankingDetailDataEntity : TeamMemberRankingLargeDataEntity
    {
        TeamPlayerData player { get; set; }
    }
}
