using Cyvarix.Models.Data;

namespace Cyvarix.Assets
{
	/// <summary>
	/// Names an asset by its asset bundle and its name within it.
	/// </summary>
	public class AssetInfo
	{
		/// <summary>
		/// The bundle that holds one language text per language code.
		/// </summary>
		private const string LANGUAGE_ASSET_BUNDLE_NAME = "language";

		public AssetInfo(string assetBundleName, string assetName)
		{
			AssetBundleName = assetBundleName;
			AssetName = assetName;
		}

		public string AssetBundleName { get; private set; }

		public string AssetName { get; private set; }

		/// <summary>
		/// The language text of the player's language.
		/// </summary>
		public static AssetInfo GetLanguageTxtInfo()
		{
			return new AssetInfo(LANGUAGE_ASSET_BUNDLE_NAME, MyUserData.Instance.lang);
		}
	}
}
