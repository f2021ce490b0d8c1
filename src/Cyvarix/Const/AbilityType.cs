namespace Cyvarix.Const
{
	/// <summary>
	/// The six abilities, in the order the ability entities list them.
	/// </summary>
	public enum AbilityType
	{
		Shot,
		Pass,
		Dribble,
		Defense,
		Mental,
		Stamina,
	}
}
