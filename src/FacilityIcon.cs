using UnityEngine;

/// <summary>
/// The icon of a facility, chosen by the facility's image number.
/// </summary>
public class FacilityIcon : IconBase
{
	private const string SPRITE_NAME_FORMAT = "facility_icon_{0:D2}";

	[SerializeField]
	private UISprite _iconSprite;

	private int _imageNumber;

	public int imageNumber
	{
		get
		{
			return _imageNumber;
		}
		set
		{
			_imageNumber = value;
			updateIconImage = true;
		}
	}

	public override void UpdateIconImage()
	{
		base.UpdateIconImage();
		_iconSprite.depth = depth;
		_iconSprite.spriteName = string.Format(SPRITE_NAME_FORMAT, _imageNumber);
		_iconSprite.MakePixelPerfect();
	}
}
