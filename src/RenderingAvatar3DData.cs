using UnityEngine;

/// <summary>
/// 3Dアバターを組み立てるためのデータ
/// </summary>
public abstract class RenderingAvatar3DData
{
	/// <summary>
	/// このデータの種類のアバターをプールから取り、初期化してparentの下に置く
	/// </summary>
	public abstract RenderingAvatar3DBase GetFormattedAvatar(Transform parent);
}
