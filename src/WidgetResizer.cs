/*
 * Sizes the attached UIWidget by passing its pixel-perfect width and height, the max size and the
 * stretch flag to Resizer.ResizeAspect, then writing the truncated result back.
 */
using UnityEngine;

[RequireComponent(typeof(UIWidget))]
public class WidgetResizer : MonoBehaviour
{
	[SerializeField]
	Vector2 _maxSize;
	public Vector2 MaxSize
	{
		get { return _maxSize; }
		set
		{
			// Assigning MaxSize resizes the widget at once.
			_maxSize = value;
			Resize();
		}
	}
	[SerializeField]
	bool _isStretch;

	UIWidget _widget;
	protected UIWidget widget
	{
		get
		{
			// Fetched on first use and cached.
			if (_widget == null)
				_widget = GetComponent<UIWidget>();

			return _widget;
		}
		set { _widget = value; }
	}
	public virtual void Resize()
	{
		widget.MakePixelPerfect();
		
		var texSize = new Vector3(widget.width, widget.height, 1);
		var resizedSize = Resizer.ResizeAspect(texSize, _maxSize, _isStretch);
		
		Resize(resizedSize);
	}

	public void Resize(Vector3 scale)
	{
		// The cast truncates, so 99.7 becomes 99; z is ignored.
		Resize((int)scale.x, (int)scale.y);
	}

	public void Resize(Vector2 scale)
	{
		Resize((int)scale.x, (int)scale.y);
	}
	
	public void Resize(int width, int height)
	{
		widget.width = width;
		widget.height = height;
	}
}
