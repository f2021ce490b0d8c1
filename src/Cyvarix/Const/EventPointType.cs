namespace Cyvarix.Const
{
	/// <summary>
	/// Kinds of event points.
	/// </summary>
	public enum EventPointType
	{
		BP,
	}
}
