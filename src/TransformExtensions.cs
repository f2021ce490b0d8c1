using UnityEngine;

public static class TransformExtensions
{
	/// <summary>
	/// Moves the transform to local x, keeping local y and z.
	/// </summary>
	public static void LocalX(this Transform transform, float x)
	{
		Vector3 position = transform.localPosition;
		position.x = x;
		transform.localPosition = position;
	}

	/// <summary>
	/// Moves the transform to local y, keeping local x and z.
	/// </summary>
	public static void LocalY(this Transform transform, float y)
	{
		Vector3 position = transform.localPosition;
		position.y = y;
		transform.localPosition = position;
	}
}
