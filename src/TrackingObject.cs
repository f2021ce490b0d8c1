/*
 * Each LateUpdate copies the target's world x and/or y onto this object, as the two flags choose,
 * and always keeps its own z. Running in LateUpdate follows targets moved during Update.
 */
using UnityEngine;

public class TrackingObject : MonoBehaviour
{
	// =========================================================================
	// Member

	[SerializeField] private Transform _target;
	private Transform _cachedTransform;

	[SerializeField] private bool _x = true;
	[SerializeField] private bool _y = true;

	void Awake()
	{
		_cachedTransform = transform;
	}

	void LateUpdate()
	{
		// A missing target logs an error every frame and leaves the object where it is.
		if (_target == null)
		{
			Debug.LogError(name + "オブジェクトは _target が指定されていません");
			return;
		}

		float xTarget = _target.position.x;
		float yTarget = _target.position.y;

		float xMy = _cachedTransform.position.x;
		float yMy = _cachedTransform.position.y;
		float zMy = _cachedTransform.position.z;

		Vector3 newPosition = new Vector3();
		if (_x && _y)
		{
			newPosition = new Vector3(xTarget, yTarget, zMy);
		}
		else if (_x && !_y)
		{
			newPosition = new Vector3(xTarget, yMy, zMy);
		}
		else if (!_x && _y)
		{
			newPosition = new Vector3(xMy, yTarget, zMy);
		}
		else if (!_x && !_y)
		{
			// With both flags off, the current position is written back unchanged.
			newPosition = new Vector3(xMy, yMy, zMy);
		}

		_cachedTransform.position = newPosition;
	}
}
