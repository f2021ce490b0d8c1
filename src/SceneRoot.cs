using System;
using System.Collections.Generic;
using Beltelio;
using Beltelio.Assets;
using Beltelio.Scene;

/// <summary>
/// A screen or window of the game. A screen that shows the common header or navigation bar
/// brings CommonScene along and sets it up when it starts. It is also the context that its
/// parts load their assets with, the scene's own, disposed with it.
/// </summary>
public class SceneRoot : SceneRootBase, IContext
{
	protected virtual CommonScene.HeaderType GetHeaderType()
	{
		return CommonScene.HeaderType.None;
	}

	protected virtual CommonScene.NaviType GetNaviType()
	{
		return CommonScene.NaviType.None;
	}

	public virtual CommonScene.NaviTab GetNaviTab()
	{
		return CommonScene.NaviTab.None;
	}

	/// <summary>
	/// The navigation bar's back button was pressed while this is the main scene.
	/// </summary>
	public virtual void OnGlobalNaviBack()
	{
	}

	/// <summary>
	/// The device's back key was pressed; it acts as the navigation bar's back button.
	/// </summary>
	public virtual void OnAndroidButton()
	{
		OnGlobalNaviBack();
	}

	private bool UsesCommonScene()
	{
		return GetHeaderType() != CommonScene.HeaderType.None || GetNaviType() != CommonScene.NaviType.None;
	}

	public override IEnumerable<Type> GetRelativeScenes()
	{
		if (UsesCommonScene())
		{
			return new Type[] { typeof(CommonScene) };
		}

		return base.GetRelativeScenes();
	}

	public override void StartScene()
	{
		base.StartScene();

		if (UsesCommonScene())
		{
			SceneManager.Instance.GetScene<CommonScene>().SetUp(GetHeaderType(), GetNaviType(), GetNaviTab());
		}
	}

	public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName) where TAsset : UnityEngine.Object
	{
		return GetContext().BeginLoad<TAsset>(assetBundleName, assetName);
	}

	public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, CancellationToken cancellationToken) where TAsset : UnityEngine.Object
	{
		return GetContext().BeginLoad<TAsset>(assetBundleName, assetName, cancellationToken);
	}

	public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options) where TAsset : UnityEngine.Object
	{
		return GetContext().BeginLoad<TAsset>(assetBundleName, assetName, options);
	}

	public Operation<TAsset> BeginLoad<TAsset>(string assetBundleName, string assetName, AssetBundleLoadOptions options, CancellationToken cancellationToken) where TAsset : UnityEngine.Object
	{
		return GetContext().BeginLoad<TAsset>(assetBundleName, assetName, options, cancellationToken);
	}

	public void UnloadAssets()
	{
		GetContext().UnloadAssets();
	}

	public void Dispose()
	{
		GetContext().Dispose();
	}
}
