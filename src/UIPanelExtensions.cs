using UnityEngine;

public static class UIPanelExtensions
{
	/// <summary>
	/// The panel's clip area in its own space: clipRange holds its centre in x, y and its size in z,
	/// w.
	/// </summary>
	public static Bounds GetClippingBounds(this UIPanel panel)
	{
		Vector4 clipRange = panel.clipRange;
		return new Bounds(new Vector3(clipRange.x, clipRange.y, 0f), new Vector3(clipRange.z, clipRange.w, 0f));
	}
}
