using UnityEngine;

/// <summary>
/// An icon that redraws its image once per frame at most: setters only flag the redraw, and
/// UpdateIconImage runs at the end of the frame.
/// </summary>
public class IconBase : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private int _depth = 0;

	/// <summary>
	/// Set when the image must be drawn again; cleared when UpdateIconImage runs.
	/// </summary>
	protected bool updateIconImage = false;

	/// <summary>
	/// The depth the icon's widgets are drawn at.
	/// </summary>
	public int depth
	{
		get { return _depth; }
		set
		{
			_depth = value;
			updateIconImage = true;
		}
	}

	protected virtual void LateUpdate()
	{
		if (updateIconImage) {
			UpdateIconImage();
		}
	}

	/// <summary>
	/// Draws the image; subclasses set their widgets and call the base.
	/// </summary>
	public virtual void UpdateIconImage()
	{
		updateIconImage = false;
	}
}
