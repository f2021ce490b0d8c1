/*
 * Converts press and drag input on this object into world and object-local positions of the
 * current touch, raising onTouch for each drag and onRelease when the press ends, with drags also
 * carrying the movement since the previous screen position.
 */
using UnityEngine;

public class GachaTouchReceiver : MonoBehaviour
{
	public delegate void TouchDelegate(Vector3 worldPosition, Vector3 localPosition, Vector3 worldOffset, Vector3 localOffset);

	public event TouchDelegate onTouch;
	public event TouchDelegate onRelease;

	private void OnPress(bool isPress)
	{
		if (isPress == false) {
			// A release passes no delta, so both offsets stay zero.
			Dispatch(true, null);
		}
	}

	private void OnDragStart()
	{
	}

	private void OnDrag(Vector2 delta)
	{
		Dispatch(false, delta);
	}

	private void Dispatch(bool isRelease, Vector2? delta = null)
	{
		var camera = UICamera.currentTouch.pressedCam;
		var screenPosition = UICamera.currentTouch.pos;
		var worldPosition = camera.ScreenToWorldPoint(screenPosition);
		var localPosition = transform.InverseTransformPoint(worldPosition);
		
		var worldOffset = Vector3.zero;
		var localOffset = Vector3.zero;
		
		if (delta != null) {
			// The previous touch point is rebuilt by subtracting the screen delta, e.g. pos
			// (100,50) with delta (4,-2) gives (96,52).
			var lastScreenPosition = screenPosition - delta.Value;
			var lastWorldPosition = camera.ScreenToWorldPoint(lastScreenPosition);
			var lastLocalPosition = transform.InverseTransformPoint(lastWorldPosition);
			
			worldOffset = worldPosition - lastWorldPosition;
			localOffset = localPosition - lastLocalPosition;
		}

		if (isRelease) {
			if (onRelease != null)
				onRelease(worldPosition, localPosition, worldOffset, localOffset);
		}
		else {
			if (onTouch != null)
				onTouch(worldPosition, localPosition, worldOffset, localOffset);
		}
	}
}
