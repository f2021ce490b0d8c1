namespace Beltelio.Assets
{
	/// <summary>
	/// Describes an asset bundle to a download error handler. Bundles are read from the local
	/// folder in this version, so none is downloaded and nothing builds one.
	/// </summary>
	public class AssetBundleMetadata
	{
	}
}
