using UnityEngine;
using Cyvarix.Const;

/// <summary>
/// The icon of the mini game that a mini-game square leads to.
/// </summary>
public class PracticeMiniGameIcon : IconBase
{
	private const string SPRITE_NAME_FORMAT = "minigame_icon_{0:D2}";

	[SerializeField]
	private UISprite _iconSprite;

	private PracticeMiniGameType _miniGameType;

	public PracticeMiniGameType miniGameType
	{
		get
		{
			return _miniGameType;
		}
		set
		{
			_miniGameType = value;
			updateIconImage = true;
		}
	}

	public override void UpdateIconImage()
	{
		base.UpdateIconImage();
		_iconSprite.depth = depth;
		_iconSprite.spriteName = string.Format(SPRITE_NAME_FORMAT, (int)_miniGameType);
		_iconSprite.MakePixelPerfect();
	}
}
