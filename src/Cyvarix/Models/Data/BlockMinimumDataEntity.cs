/*
 * Gives a league-bound block a name alongside its long identifier.
 */
namespace Cyvarix.Models.Data
{
	public interface BlockMinimumDataEntity : IdentifiableLongEntity, LeagueEntity
	{
		string name { get; set; }
	}
}
