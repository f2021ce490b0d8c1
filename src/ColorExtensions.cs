using UnityEngine;

public static class ColorExtensions
{
	/// <summary>
	/// The colour as lowercase hex "rrggbb", or "rrggbbaa" with alpha; white gives "ffffffff".
	/// </summary>
	public static string ToHex(this Color color, bool withAlpha)
	{
		Color32 c = color;
		string hex = string.Format("{0:x2}{1:x2}{2:x2}", c.r, c.g, c.b);
		return withAlpha ? hex + string.Format("{0:x2}", c.a) : hex;
	}
}
