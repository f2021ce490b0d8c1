using UnityEngine;

/// <summary>
/// One line of a formation across the field, at this object's place. The places on it are spaced
/// evenly, centred on the line.
/// </summary>
public class FormationLine : MonoBehaviour
{
	[SerializeField]
	private int _positionNum = 5;

	[SerializeField]
	private float _interval = 100f;

	/// <summary>
	/// The local place of the linePosition-th place on this line (counted from the left, from 0),
	/// in the coordinates of the line's parent.
	/// </summary>
	public Vector3 GetLocalPosition(int linePosition)
	{
		float x = (linePosition - (_positionNum - 1) / 2f) * _interval;
		return transform.localPosition + new Vector3(x, 0f, 0f);
	}
}
