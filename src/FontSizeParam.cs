using System;
using UnityEngine;

/// <summary>
/// ガチャで引いたアイテムの名前のフォントサイズと文字数の関係
/// </summary>
[Serializable]
public class FontSizeParam {
	/// <summary>
	/// 文字数がコレ以下ならこの大きさ
	/// </summary>
	public int lessThanTextLength;
	
	/// <summary>
	/// フォントサイズ
	/// </summary>
	public int size;
	
	/// <summary>
	/// スケール
	/// </summary>
	public Vector3 scale = Vector3.one;
}
