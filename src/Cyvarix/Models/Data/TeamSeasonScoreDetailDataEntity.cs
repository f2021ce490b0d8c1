/*
 * Contract for season averages, all typed as strings, not numbers.
 */
namespace Cyvarix.Models.Data
{
	public interface TeamSeasonScoreDetailDataEntity
	{
		string battingAverage { get; set; }
		string earnedRunAverage { get; set; }
		string winAverage { get; set; }
	}
}
