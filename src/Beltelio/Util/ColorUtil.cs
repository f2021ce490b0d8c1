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
		/// "ffee00" gives an opaque yellow. Two more digits give the alpha, so "ff000080" is a
		/// half-transparent red; digits past the eighth are ignored.
		/// </summary>
		public static Color HexToColor(string hex)
		{
			byte r = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
			byte g = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
			byte b = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);
			byte a = hex.Length >= 8 ? byte.Parse(hex.Substring(6, 2), NumberStyles.HexNumber) : (byte)255;
			return new Color32(r, g, b, a);
		}

		/// <summary>
		/// Channels from 0 to 255.
		/// </summary>
		public static Color RGBAToColor(int r, int g, int b, int a)
		{
			return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
		}
	}
}
