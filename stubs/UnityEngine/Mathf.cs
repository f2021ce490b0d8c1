// Stand-in for the Unity engine's Mathf (float maths) and Random.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public const float Deg2Rad = (float)Math.PI / 180f;
		public const float Rad2Deg = 180f / (float)Math.PI;

		public static float Min(float a, float b) { return a < b ? a : b; }
		public static int Min(int a, int b) { return a < b ? a : b; }
		public static float Min(params float[] values) { float m = values[0]; foreach (float v in values) m = Min(m, v); return m; }
		public static float Max(float a, float b) { return a > b ? a : b; }
		public static int Max(int a, int b) { return a > b ? a : b; }
		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
		public static float Floor(float f) { return (float)Math.Floor(f); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
	}

	public static class Random
	{
		static System.Random _random = new System.Random(0);

		/// <summary>Starts the sequence again, so that runs repeat exactly.</summary>
		internal static void Reset()
		{
			_random = new System.Random(0);
		}

		/// <summary>A float in [min, max].</summary>
		public static float Range(float min, float max)
		{
			return min + (float)_random.NextDouble() * (max - min);
		}

		/// <summary>An int in [min, max), or min when max is not above it.</summary>
		public static int Range(int min, int max)
		{
			return max > min ? _random.Next(min, max) : min;
		}
	}
}
