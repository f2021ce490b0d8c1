/*
 * Game top response: season team ranking, block, participation limit, and a nullable formation id.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface GameTopResponseEntity
    {
        SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
        BlockNormalData block { get; set; }

        int limitOnParticipationNum { get; set; }
		int? fieldFormationId { get; set; }
    }
}
