using UnityEngine;

public static class PracticeAvatarDirectionExt
{
	/// <summary>
	/// The direction from one square to the next on the board's plane (x to the right, z upward),
	/// along the axis on which they are farther apart.
	/// </summary>
	public static PracticeAvatar.Direction GetDirectioin(Vector3 from, Vector3 to)
	{
		Vector3 diff = to - from;
		if (System.Math.Abs(diff.x) >= System.Math.Abs(diff.z))
		{
			return diff.x >= 0f ? PracticeAvatar.Direction.Right : PracticeAvatar.Direction.Left;
		}
		return diff.z >= 0f ? PracticeAvatar.Direction.Up : PracticeAvatar.Direction.Down;
	}
}
