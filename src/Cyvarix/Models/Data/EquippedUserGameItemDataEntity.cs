/*
 * Holds the uniform, socks and spike slots as full user game item records.
 */
namespace Cyvarix.Models.Data
{
	public interface EquippedUserGameItemDataEntity
	{
		UserGameItemLargeData uniform { get; set; }
		UserGameItemLargeData socks { get; set; }
		UserGameItemLargeData spike { get; set; }
	}
}
