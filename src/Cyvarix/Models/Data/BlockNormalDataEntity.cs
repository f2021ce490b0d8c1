/*
 * Extends the minimal block contract with the number of teams.
 */
namespace Cyvarix.Models.Data
{
	public interface BlockNormalDataEntity : BlockMinimumDataEntity, IdentifiableLongEntity, LeagueEntity
	{
		int teamNum { get; set; }
	}
}
