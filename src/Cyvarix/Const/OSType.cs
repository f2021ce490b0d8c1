namespace Cyvarix.Const
{
	public enum OSType
	{
	}
}
