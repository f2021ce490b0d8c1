using Beltelio.Assets;
using UnityEngine;

/// <summary>
/// The view of an introduction scene: a background, and the asset bundle the scene needs loaded
/// before it shows.
/// </summary>
public abstract class IntroductionViewControllerBase : Beltelio.Scene.BaseScript
{
	public delegate void OnCompleteDownloadAssetBundleDelegate();

	[SerializeField]
	protected UITexture _background;

	/// <summary>
	/// Loads what the scene needs through context, then calls onComplete.
	/// </summary>
	public abstract void LoadRequiredAssetBundle(IContext context, OnCompleteDownloadAssetBundleDelegate onComplete);

	/// <summary>
	/// The asset bundle the scene's images are in; null or empty when it needs none.
	/// </summary>
	protected abstract string GetAssetBundleName();

	protected abstract string GetAssetName();
}
