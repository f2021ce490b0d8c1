// Stand-in for the CurveTrail script that the game's trail effect extends: a trail drawn with the
// object's LineRenderer through the points the object has passed.
using System.Collections.Generic;
using UnityEngine;

public class CurveTrail : MonoBehaviour
{
	public float EndWidth = 0f;

	protected List<Vector3> pointArray = new List<Vector3>();
	protected Vector3 mLastPosition;

	protected virtual void Update()
	{
		if (transform.position == mLastPosition)
		{
			return;
		}
		mLastPosition = transform.position;
		pointArray.Add(mLastPosition);
		LineRenderer lineRenderer = GetComponent<LineRenderer>();
		if (lineRenderer == null)
		{
			return;
		}
		lineRenderer.SetVertexCount(pointArray.Count);
		for (int i = 0; i < pointArray.Count; i++)
		{
			lineRenderer.SetPosition(i, pointArray[i]);
		}
	}
}
