using UnityEngine;

public static class LabelWidthResizer
{
	/// <summary>
	/// Squeezes the label horizontally so that it is at most maxWidth wide; a narrower label keeps
	/// scale 1.
	/// </summary>
	public static void SetSize(UILabel label, int maxWidth)
	{
		float scaleX = label.width > maxWidth ? (float)maxWidth / label.width : 1f;
		label.transform.localScale = new Vector3(scaleX, 1f, 1f);
	}
}
