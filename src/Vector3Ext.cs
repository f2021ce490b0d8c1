/*
 * Floors each component to the given decimal places, e.g. 1.257 with 2 gives 1.25.
 */
using UnityEngine;

public static class Vector3Ext {
	public static Vector3 FloorDecimalPoint(this Vector3 self, int point) {
		int p = (point > 0) ? (int)Mathf.Pow(10, point) : 1; 
		return new Vector3(Mathf.Floor(self.x * p)/p, Mathf.Floor(self.y * p)/p, Mathf.Floor(self.z * p)/p);
	}
}
