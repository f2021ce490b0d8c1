/*
 * Holds serialized integer settings for an item icon and has no behaviour of its own.
 */
using UnityEngine;

/// <summary>
/// 商品アイコンを埋め込むクラス
/// </summary>
public class AssetBundleAddItemIconComponent : AssetBundleAddComponentBase
{
	public int iconPrefabType;
	public int iconDepth;
	public int productType;
	public int productNumber;
}
