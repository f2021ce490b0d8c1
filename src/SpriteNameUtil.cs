using Cyvarix.Const;

/// <summary>
/// Sprite names of the icons that are chosen by a value.
/// </summary>
public static class SpriteNameUtil
{
	private const string SQUARE_ABILITY_ICON_FORMAT = "square_ability_{0:D2}";

	/// <summary>
	/// The icon of an ability gauge square for the ability's icon type.
	/// </summary>
	public static string GetSquareAbilityIcon(AbilityIconType iconType)
	{
		return string.Format(SQUARE_ABILITY_ICON_FORMAT, (int)iconType);
	}
}
