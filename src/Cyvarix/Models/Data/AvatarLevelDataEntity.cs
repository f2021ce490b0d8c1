/*
 * Gives a level within a growth type together with its border value.
 */
namespace Cyvarix.Models.Data
{
	public interface AvatarLevelDataEntity : IdentifiableEntity
	{
		int growthType { get; set; }
		int level { get; set; }
		int border { get; set; }
	}
}
