using UnityEngine;

/// <summary>
/// The flag of a country, chosen by the country's id.
/// </summary>
public class CountryIcon : IconBase
{
	private const string SPRITE_NAME_FORMAT = "country_flag_{0}";

	[SerializeField]
	private UISprite _flagSprite;

	private int _countryId;

	public int countryId
	{
		get
		{
			return _countryId;
		}
		set
		{
			_countryId = value;
			updateIconImage = true;
		}
	}

	public override void UpdateIconImage()
	{
		base.UpdateIconImage();
		_flagSprite.depth = depth;
		_flagSprite.spriteName = string.Format(SPRITE_NAME_FORMAT, _countryId);
	}
}
