/*
 * Adds to CurveTrail a way to restart the line at the current position and a way to set its width,
 * fetching the LineRenderer lazily.
 */
using UnityEngine;

public class CustomCurveTrail : CurveTrail
{
    LineRenderer _lineRenderer;

    public void Clear()
    {
        pointArray.Clear();
        mLastPosition = transform.position;
        if (_lineRenderer == null)
            _lineRenderer = gameObject.GetComponent<LineRenderer>();
        // Two vertices at the same point leave a zero-length line.
        _lineRenderer.SetVertexCount(2);
        _lineRenderer.SetPosition(0, transform.position);
        _lineRenderer.SetPosition(1, transform.position);
    }

    public void SetWidth(float startWidth)
    {
        if (_lineRenderer == null)
            _lineRenderer = gameObject.GetComponent<LineRenderer>();
        _lineRenderer.SetWidth(EndWidth, startWidth);
    }
}
