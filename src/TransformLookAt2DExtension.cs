/*
 * Turns a transform about z so a chosen forward direction faces a target in the XY plane; the
 * Transform overload passes on the target's position.
 */
using UnityEngine;

public static class TransformLookAt2DExtension {
	public static void LookAt2D(this Transform self, Transform target, Vector2 forward) {
		self.LookAt2D(target.position, forward);
	}

	public static void LookAt2D(this Transform self, Vector3 target, Vector2 forward) {
		float forward_r =  GetForwardDiffPoint(forward);

		Vector3 relative = target - self.position;
		float rad = Mathf.Atan2(relative.y, relative.x) * Mathf.Rad2Deg;
		self.rotation = Quaternion.AngleAxis(rad - forward_r, Vector3.forward);
	}

	/// <summary>
	/// Up yields 90 degrees; any other vector, right included, yields 0.
	/// </summary>
	static float GetForwardDiffPoint(Vector2 forward) {
		if (object.Equals(forward, Vector2.up)) {
			return 90f;
		}
		else if (object.Equals(forward, Vector2.right)) {
			return 0f;
		}
		return 0f;
	}
}
