/*
 * Declares the shared contracts of the asset-bundle loader: option flags and enums, callback
 * delegates, a cache-provider interface, an async-operation interface and a loading context.
 * IContext.BeginLoad returns an Operation<TAsset> for a named asset in a named bundle, with
 * optional load options and a cancellation token. JobStatus lists the possible outcomes of a load
 * job, with NotCompleted as 0.
 */
using System;
using System.Collections;

namespace Beltelio.Assets
{
    /// <summary>
    /// The handler returns an IEnumerator, so it is itself an iterator that can run over several
    /// steps.
    /// </summary>
    public delegate IEnumerator AssetBundleDownloadErrorHandler(Exception error, AssetBundleMetadata assetBundle);

    /// <summary>
    /// Each member is a separate bit, so options combine with |: Default is 1|4 = 5, and
    /// PreparingData adds AssetBundleOnly for 1|4|8 = 13.
    /// </summary>
    [Flags]
    public enum AssetBundleLoadOptions
    {
        None = 0,
        Cache = 1,
        ForceDownload = 2,
        ReleaseCompressedData = 4,
        AssetBundleOnly = 8,
        UseUnityCache = 16,
        Default = Cache | ReleaseCompressedData,
        PreparingData = Cache | ReleaseCompressedData | AssetBundleOnly,
    }

    internal delegate void AssetLoadCallback(LoadWorkItem task, UnityEngine.AssetBundle assetBundle, UnityEngine.Object asset);

    public enum DownloadOptions
    {
        /// <summary>
        /// NoCache is 0, so default(DownloadOptions) is NoCache.
        /// </summary>
        NoCache = 0,
        CacheOnly = 1,
        CacheAndLoad = 2,
    }

    internal interface IAssetBundleCacheProvider
    {
        bool Contains(string assetBundleName, int version);
        UnityEngine.AssetBundle Load(string assetBundleName);
        string[] GetCachedAssetBundle();
        void Store(string assetBundleName, int version, byte[] data, TimeSpan slidingExpiration);
        /// <summary>
        /// BeginStore and EndStore form a begin/end pair: EndStore takes the IAsyncResult that
        /// BeginStore returned.
        /// </summary>
        IAsyncResult BeginStore(string assetBundleName, int version, byte[] data, TimeSpan slidingExpiration);
        void EndStore(IAsyncResult result);
        void Delete(string assetBundleName);
        void Trim();
        void DeleteAll();
    }

    public interface IAsyncOperation
    {
        bool IsCompleted { get; }
        float Progress { get; }
        object Yield();
    }

    public interface IContext : IDisposable
    {
        Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName) where TAsset : UnityEngine.Object;
        Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, CancellationToken cancellationToken) where TAsset : UnityEngine.Object;
        Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options) where TAsset : UnityEngine.Object;
        Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options, CancellationToken cancellationToken) where TAsset : UnityEngine.Object;
        void UnloadAssets();
    }

    internal enum JobStatus
    {
        NotCompleted = 0,
        Canceled = 1,
        NetworkError = 2,
        MissingAssetBundle = 3,
        MissingAsset = 4,
        Success = 5,
    }
}
