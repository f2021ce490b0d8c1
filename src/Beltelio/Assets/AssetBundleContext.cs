using System.Collections.Generic;
using UnityEngine;

namespace Beltelio.Assets
{
	/// <summary>
	/// Loads assets from asset bundles and keeps what it opened until UnloadAssets or Dispose. A
	/// load runs at once, so its operation is complete when BeginLoad returns.
	/// </summary>
	internal class AssetBundleContext : IContext
	{
		private readonly AssetBundleLoadOptions _options;

		/// <summary>
		/// Bundles kept open for later loads, by name; only with the Cache option.
		/// </summary>
		private readonly Dictionary<string, AssetBundle> _assetBundles = new Dictionary<string, AssetBundle>();

		public AssetBundleContext(AssetBundleLoadOptions options)
		{
			_options = options;
		}

		public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName) where TAsset : Object
		{
			return BeginLoad<TAsset>(assetBundleName, assetName, _options, null);
		}

		public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, CancellationToken cancellationToken) where TAsset : Object
		{
			return BeginLoad<TAsset>(assetBundleName, assetName, _options, cancellationToken);
		}

		public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options) where TAsset : Object
		{
			return BeginLoad<TAsset>(assetBundleName, assetName, options, null);
		}

		public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options, CancellationToken cancellationToken) where TAsset : Object
		{
			var operation = new Operation<TAsset>();
			var task = new LoadWorkItem(assetBundleName, assetName, typeof(TAsset), options, cancellationToken, (t, assetBundle, asset) =>
			{
				switch (t.status)
				{
				case JobStatus.Success:
					operation.SetResult((TAsset)asset);
					break;
				case JobStatus.Canceled:
					operation.SetCanceled();
					break;
				default:
					Debug.LogWarning(string.Format("asset load failed ({0}): {1}/{2}", t.status, t.assetBundleName, t.assetName));
					operation.SetFaulted();
					break;
				}
			});
			Run(task);
			return operation;
		}

		private void Run(LoadWorkItem task)
		{
			if (task.cancellationToken != null && task.cancellationToken.IsCancellationRequested)
			{
				task.status = JobStatus.Canceled;
				task.callback(task, null, null);
				return;
			}

			var isCache = (task.options & AssetBundleLoadOptions.Cache) != 0;
			AssetBundle assetBundle;
			if (!_assetBundles.TryGetValue(task.assetBundleName, out assetBundle))
			{
				assetBundle = AssetBundleManager.OpenAssetBundle(task.assetBundleName);
				if (assetBundle == null)
				{
					task.status = JobStatus.MissingAssetBundle;
					task.callback(task, null, null);
					return;
				}
				if (isCache)
				{
					_assetBundles.Add(task.assetBundleName, assetBundle);
				}
			}

			var asset = assetBundle.Load(task.assetName, task.assetType);
			if (!isCache && !_assetBundles.ContainsValue(assetBundle))
			{
				// Without the cache the bundle is closed again; the loaded asset stays.
				assetBundle.Unload(false);
			}
			task.status = asset == null ? JobStatus.MissingAsset : JobStatus.Success;
			task.callback(task, assetBundle, asset);
		}

		/// <summary>
		/// Closes the bundles this context opened, with the assets loaded from them.
		/// </summary>
		public void UnloadAssets()
		{
			foreach (var assetBundle in _assetBundles.Values)
			{
				assetBundle.Unload(true);
			}
			_assetBundles.Clear();
		}

		public void Dispose()
		{
			UnloadAssets();
		}
	}
}
