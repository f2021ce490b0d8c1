/*
 * Names an event asset and gives its theme number and asset bundle name.
 */
namespace Cyvarix.Models.Data
{
	public interface EventAssetDataEntity : IdentifiableEntity
	{
		int assetTheme { get; set; }
		string name { get; set; }
		string assetBundleName { get; set; }
	}
}
