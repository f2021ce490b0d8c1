/*
 * Exposes the widget as a UISprite and its sprite name, rerunning Resize after each change;
 * spriteName reads empty and ignores writes while widget is null.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SpriteResizer : WidgetResizer
{
	public SpriteResizer()
	{

	}

	public string spriteName
	{
		get
		{
			if (widget != null)
				return UISprite.spriteName;
			return string.Empty;
		}

		set
		{
			if (widget != null)
			{
				UISprite.spriteName = value;
				Resize();
			}
		}
	}

	public UISprite UISprite
	{
		get { return (UISprite)widget; }
		set
		{
			widget = value;
			Resize();
		}
	}
}
