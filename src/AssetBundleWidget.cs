/*
 * Base class for components that load an asset-bundle asset and apply it. Load checks that both
 * names are set and lets the subclass validate, then hands off to LoadInternal. When either check
 * fails, the callback is still invoked at once, so callers waiting on it are not left hanging.
 */
using UnityEngine;

using Beltelio.Assets;

/// <summary>
/// Assetbundleを使って画像を差し換えるクラス
/// </summary>
public abstract class AssetBundleWidget : MonoBehaviour
{
	/// <summary>
	/// ロード完了時の通知デリゲート
	/// </summary>
	public delegate void OnLoadCompletedDelegate();

	[SerializeField]	protected string _assetBundleName = string.Empty;
	[SerializeField]	protected string _assetName = string.Empty;
	[SerializeField]	private bool _isABNameEqualAName = false;

	/// <summary>
	/// Assetbundleのnameをセットする
	/// </summary>
	public void Setup(string assetBundleName, string assetName, bool isABNameEqualAName = false)
	{
		_assetBundleName = assetBundleName;
		_assetName = assetName;
		_isABNameEqualAName = isABNameEqualAName;
	}

	/// <summary>
	/// Assetbundleをロードして、差し換える
	/// </summary>
	public void Load(IContext context, OnLoadCompletedDelegate onLoadCompleted = null)
	{
		if ( _isABNameEqualAName )
		{
			// This overwrites the stored asset name, so it stays equal to the bundle name
			// afterwards.
			_assetName = _assetBundleName;
		}

		if ( ValidateCommon() == false || Validate() == false )
		{
			if ( onLoadCompleted != null )
			{
				onLoadCompleted();
			}

			return;
		}

		LoadInternal(context, onLoadCompleted);
	}

	/// <summary>
	/// 派生クラス側でのバリデート
	/// </summary>
	protected abstract bool Validate();

	/// <summary>
	/// 共通バリデート処理
	/// </summary>
	private bool ValidateCommon()
	{
		// 名前がセットされていなければ抜ける
		if ( string.IsNullOrEmpty(_assetBundleName) )
		{
			// An empty bundle name alone is enough to skip loading.
			return false;
		}

		if ( string.IsNullOrEmpty(_assetName) )
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// 派生クラスでのロード、差し込み処理
	/// </summary>
	protected abstract void LoadInternal(IContext context, OnLoadCompletedDelegate onLoadCompleted = null);
}
