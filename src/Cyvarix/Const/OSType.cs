namespace Cyvarix.Const
{
	/// <summary>
	/// The device's operating system, as the server is told it.
	/// </summary>
	public enum OSType
	{
		Android,
	}
}
