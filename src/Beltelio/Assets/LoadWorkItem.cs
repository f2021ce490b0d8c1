/*
 * Carries one load request through AssetBundleContext.Run: the constructor fixes the bundle,
 * asset, type, options, token and callback, and Run sets status on every path before it calls the
 * callback.
 */
using System;

namespace Beltelio.Assets
{
	/// <summary>
	/// One asset to load from one bundle; its status tells how the load ended.
	/// </summary>
	internal class LoadWorkItem
	{
		public LoadWorkItem(string assetBundleName, string assetName, Type assetType, AssetBundleLoadOptions options, CancellationToken cancellationToken, AssetLoadCallback callback)
		{
			this.assetBundleName = assetBundleName;
			this.assetName = assetName;
			this.assetType = assetType;
			this.options = options;
			this.cancellationToken = cancellationToken;
			this.callback = callback;
		}

		public string assetBundleName { get; private set; }

		public string assetName { get; private set; }

		public Type assetType { get; private set; }

		public AssetBundleLoadOptions options { get; private set; }

		public CancellationToken cancellationToken { get; private set; }

		public AssetLoadCallback callback { get; private set; }

		/// <summary>
		/// Unset until Run ends the load; the callback reads it to choose success, cancel or fault.
		/// </summary>
		public JobStatus status { get; set; }
	}
}
