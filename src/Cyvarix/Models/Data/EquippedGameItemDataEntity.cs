/*
 * Holds the uniform, socks and spike slots as plain integers.
 */
namespace Cyvarix.Models.Data
{
	public interface EquippedGameItemDataEntity
	{
		int uniform { get; set; }
		int socks { get; set; }
		int spike { get; set; }
	}
}
