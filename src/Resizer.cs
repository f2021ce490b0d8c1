/*
 * Scales a size to fit inside a maximum while keeping its proportions, using the smallest per-axis
 * ratio; by default it only shrinks, and isStretch also lets it grow.
 */
using UnityEngine;

public class Resizer
{
	public Resizer()
	{
	}

	/// <summary>
	/// 指定サイズに収めるようにリサイズする
	/// </summary>
	public static Vector3 ResizeAspect(Vector2 input, Vector2 max, bool isStretch = false)
	{
		Vector2 per = new Vector2();
		per.x = max.x / input.x;
		per.y = max.y / input.y;
		// For input (200, 100) and max (100, 100) the ratios are (0.5, 1), so perMin is 0.5 and
		// the result is (100, 50).
		float perMin = Mathf.Min(per.x, per.y);
		if (perMin < 1.0f || isStretch)
		{
			input *= perMin;
		}
		return input;
	}

	/// <summary>
	/// 指定サイズに収めるようにリサイズする
	/// </summary>
	public static Vector3 ResizeAspect(Vector3 input, Vector2 max, bool isStretch = false)
	{
		if ((max.x == 0.0f) || (max.y == 0.0f))
		{
			return Vector3.zero;
		}

		Vector3 per = new Vector3();
		per.x = max.x / input.x;
		per.y = max.y / input.y;
		float perMin = Mathf.Min(per.x, per.y);
		if (perMin < 1.0f || isStretch)
		{
			// z is left out of the fit and restored after scaling.
			float z = input.z;
			input *= perMin;
			input.z = z;
		}
		return input;
	}

	/// <summary>
	/// 指定サイズに収めるようにリサイズする
	/// </summary>
	public static Vector3 ResizeAspect(Vector3 input, Vector3 max, bool isStretch = false)
	{
		if ((max.x == 0.0f) || (max.y == 0.0f) || (max.z == 0.0f))
		{
			return Vector3.zero;
		}

		Vector3 per = new Vector3();
		per.x = max.x / input.x;
		per.y = max.y / input.y;
		per.z = max.z / input.z;
		float perMin = Mathf.Min(per.x, per.y, per.z);
		if (perMin < 1.0f || isStretch)
		{
			input *= perMin;
			// z takes part in choosing perMin but is then set to 1.
			input.z = 1.0f;
		}
		return input;
	}
}
