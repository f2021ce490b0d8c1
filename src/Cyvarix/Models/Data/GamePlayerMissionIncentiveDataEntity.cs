/*
 * Ties a product to a game mission id with a clear flag.
 */
namespace Cyvarix.Models.Data
{
	public interface GamePlayerMissionIncentiveDataEntity : ProductEntity
	{
		int gameMissionId { get; set; }
		bool isClear { get; set; }
	}
}
