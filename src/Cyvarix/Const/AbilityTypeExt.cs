namespace Cyvarix.Const
{
	public static class AbilityTypeExt
	{
		/// <summary>
		/// The icon type that shows the ability; the two enums number the abilities alike.
		/// </summary>
		public static AbilityIconType IconType(this AbilityType abilityType)
		{
			return (AbilityIconType)(int)abilityType;
		}
	}
}
