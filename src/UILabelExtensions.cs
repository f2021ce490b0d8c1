using UnityEngine;

public static class UILabelExtensions
{
	/// <summary>
	/// The label's area in its own space, from its size and pivot: a left pivot puts the area right
	/// of the origin, a top pivot below it.
	/// </summary>
	public static Bounds CalculateBounds(this UILabel label)
	{
		float width = label.width;
		float height = label.height;
		float x = 0f;
		float y = 0f;
		switch (label.pivot) {
		case UIWidget.Pivot.TopLeft:
		case UIWidget.Pivot.Left:
		case UIWidget.Pivot.BottomLeft:
			x = width / 2f;
			break;
		case UIWidget.Pivot.TopRight:
		case UIWidget.Pivot.Right:
		case UIWidget.Pivot.BottomRight:
			x = -width / 2f;
			break;
		}
		switch (label.pivot) {
		case UIWidget.Pivot.TopLeft:
		case UIWidget.Pivot.Top:
		case UIWidget.Pivot.TopRight:
			y = -height / 2f;
			break;
		case UIWidget.Pivot.BottomLeft:
		case UIWidget.Pivot.Bottom:
		case UIWidget.Pivot.BottomRight:
			y = height / 2f;
			break;
		}
		return new Bounds(new Vector3(x, y, 0f), new Vector3(width, height, 0f));
	}
}
