using UnityEngine;

/// <summary>
/// AssetBundleによって値埋め込みが行われた時に、付けたボタンになんらかの情報を渡すクラス
/// ボタンを押したときの音とかそういうのを設定できる
/// </summary>
public class AssetBundleAddLinkButtonComponent : AssetBundleAddButtonComponent
{
	/// <summary>
	/// 飛び先のURL。AutoLinkを使うことを想定する
	/// </summary>
	public string		link;
}
