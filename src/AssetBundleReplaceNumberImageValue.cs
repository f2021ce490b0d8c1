/*
 * Adds a choice between Number and Format to the keyed replace-value base.
 */
using UnityEngine;

/// <summary>
/// 画像で表示されている数字を変えるためのクラス
/// </summary>
public class AssetBundleReplaceNumberImageValue : AssetBundleReplaceValueBase
{
	public SetType setType;

	public enum SetType
	{
		Number,
		Format
	}
}
