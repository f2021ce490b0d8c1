/*
 * Serialized asset data: a list of entries, each pairing a font material and integer size with
 * named float pixel sizes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class BitmapFontMaterialSetting : ScriptableObject
{
	// for properties
	[SerializeField]
	private List<Param> _paramList;
	/// <summary>
	/// Returns the serialized list itself, so callers' edits change the asset's data.
	/// </summary>
	public List<Param> paramList{
		get{ return _paramList;}
	}

	// コンストラクタ
	public BitmapFontMaterialSetting(){}

	[Serializable]
	public class Param
	{
		public Material	fontMaterial;
		public int		size;
		public List<NamePixelSize> namePixelSizes;
	}
	
	[Serializable]
	public class NamePixelSize
	{
		public string name;
		public float pixelSize;
	}
}
