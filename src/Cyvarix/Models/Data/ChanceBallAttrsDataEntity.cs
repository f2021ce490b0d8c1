/*
 * Adds a floating-point ratio to the item attribute contract.
 */
namespace Cyvarix.Models.Data
{
	public interface ChanceBallAttrsDataEntity : ItemAttrsBaseEntity
	{
		float ratio { get; set; }
	}
}
