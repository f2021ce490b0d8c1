using System.Collections;
using Beltelio.Assets;

namespace Cyvarix.Assets
{
	/// <summary>
	/// One asset loaded from its bundle as a coroutine; the bundle stays open until Unload.
	/// </summary>
	public class CommonLoadingItem<T> where T : UnityEngine.Object
	{
		private AssetInfo _assetInfo;
		private IContext _context;

		private CommonLoadingItem(AssetInfo assetInfo)
		{
			_assetInfo = assetInfo;
		}

		public static CommonLoadingItem<T> FromAssetInfo(AssetInfo assetInfo)
		{
			return new CommonLoadingItem<T>(assetInfo);
		}

		/// <summary>
		/// The loaded asset; null while loading or when the load failed.
		/// </summary>
		public T Result { get; private set; }

		public IEnumerator Load()
		{
			_context = AssetBundleManager.GetContext(AssetBundleLoadOptions.Cache);
			var operation = _context.BeginLoad<T>(_assetInfo.AssetBundleName, _assetInfo.AssetName);
			while (!operation.IsCompleted)
			{
				yield return null;
			}
			if (operation.Success)
			{
				Result = operation.Result;
			}
		}

		/// <summary>
		/// Closes the bundle; with unloadAllLoadedObjects the loaded asset is freed too.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects)
		{
			Result = null;
			if (_context != null && unloadAllLoadedObjects)
			{
				_context.UnloadAssets();
			}
			_context = null;
		}
	}
}
