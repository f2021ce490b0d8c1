namespace Cyvarix.Const
{
	public enum AbilityType
	{
	}
}
