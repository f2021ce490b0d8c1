/*
 * Exposes a game team type as a plain integer.
 */
namespace Cyvarix.Models.Data
{
	public interface GameTeamTypeEntity
	{
		int gameTeamType { get; set; }
	}
}
