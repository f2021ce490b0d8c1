/*
 * Pairs an avatar part id with the color index chosen for it.
 */
namespace Cyvarix.Models.Data
{
	public interface EquippedAvatarPartDataEntity
	{
		int avatarPartId { get; set; }
		int colorIndex { get; set; }
	}
}
