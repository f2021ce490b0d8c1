/*
 * Names the icon and button asset bundles for an event status.
 */
namespace Cyvarix.Models.Data
{
	public interface EventMypageStatusDataEntity : IdentifiableEntity
	{
		string iconAssetBundleName { get; set; }
		string buttonAssetBundleName { get; set; }
	}
}
