/*
 * Pairs a sentence with the name of an animation.
 */
namespace Cyvarix.Models.Data
{
	public interface AvatarActionDataEntity
	{
		string sentence { get; set; }
		string animationName { get; set; }
	}
}
