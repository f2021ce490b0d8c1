/*
 * Extends the game ticket contract with an NPC team id.
 */
namespace Cyvarix.Models.Data
{
	public interface GameNpcTeamTicketDataEntity : GameTicketDataEntity
	{
		int npcTeamId { get; set; }
	}
}
