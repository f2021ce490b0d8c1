using System.Globalization;
using UnityEngine;

namespace Beltelio.Util
{
	/// <summary>
	/// Colours from the "rrggbb" hex codes that the design sheets give.
	/// </summary>
	public static class ColorUtil
	{
		/// <summary>
		/// "ffee00" gives an opaque yellow.
		/// </summary>
		public static Color HexToColor(string hex)
		{
			byte r = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
			byte g = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
			byte b = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);
			return new Color32(r, g, b, 255);
		}
	}
}
