/*
 * Names the left and right asset bundles of an animation sequence.
 */
namespace Cyvarix.Models.Data
{
	public interface GameAnimationSequenceDataEntity : IdentifiableEntity
	{
		string leftAssetBundleName { get; set; }
		string rightAssetBundleName { get; set; }
	}
}
