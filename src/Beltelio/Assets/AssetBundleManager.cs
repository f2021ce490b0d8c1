using System.IO;
using UnityEngine;

namespace Beltelio.Assets
{
	/// <summary>
	/// Hands out contexts that load assets from the asset bundles shipped with the game.
	/// </summary>
	public static class AssetBundleManager
	{
		/// <summary>
		/// The folder that holds the bundles, one folder per bundle. The start points it at the
		/// AssetBundles folder of the game's resources.
		/// </summary>
		public static string localPath = "AssetBundles";

		/// <summary>
		/// A context with the Default options.
		/// </summary>
		public static IContext GetContext()
		{
			return GetContext(AssetBundleLoadOptions.Default);
		}

		/// <summary>
		/// options apply to every load of the context that names none of its own.
		/// </summary>
		public static IContext GetContext(AssetBundleLoadOptions options)
		{
			return new AssetBundleContext(options);
		}

		/// <summary>
		/// Null when there is no bundle of that name.
		/// </summary>
		internal static AssetBundle OpenAssetBundle(string assetBundleName)
		{
			return AssetBundle.CreateFromFile(Path.Combine(localPath, assetBundleName));
		}
	}
}
