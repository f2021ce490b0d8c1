using UnityEngine;

/// <summary>
/// AssetBundleによって値埋め込みが行われた時に、付けたボタンになんらかの情報を渡すクラス
/// ボタンを押したときの音とかそういうのを設定できる
/// </summary>
public class AssetBundleAddCopyButtonComponent : AssetBundleAddButtonComponent
{
	//コピー対象のオブジェクト　コピー前提として使用するのではないかだとテンプレートがUILabel
	public UILabel		copyTarget;
}
