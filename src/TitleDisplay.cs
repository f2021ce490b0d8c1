using UnityEngine;

/// <summary>
/// The title bar of a screen.
/// </summary>
public class TitleDisplay : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private UILabel _titleLabel;

	public void SetUpTitle(string title)
	{
		_titleLabel.text = title;
	}
}
