namespace Cyvarix.Service
{
	/// <summary>
	/// Base of every service.
	/// </summary>
	public abstract class AbstractService
	{
	}
}
