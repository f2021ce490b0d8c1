using System;
using UnityEngine;

namespace Beltelio.Util
{
	public static class ColorUtil
	{
		/// <summary>
		/// Reads "rrggbb" or "rrggbbaa"; characters past the eighth are ignored, and without alpha
		/// digits the colour is opaque. "808080" gives grey, "ff000080" half-transparent red.
		/// </summary>
		public static Color HexToColor(string hex)
		{
			byte r = Convert.ToByte(hex.Substring(0, 2), 16);
			byte g = Convert.ToByte(hex.Substring(2, 2), 16);
			byte b = Convert.ToByte(hex.Substring(4, 2), 16);
			byte a = hex.Length >= 8 ? Convert.ToByte(hex.Substring(6, 2), 16) : (byte)255;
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
