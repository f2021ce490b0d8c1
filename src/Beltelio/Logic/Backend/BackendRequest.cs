namespace Beltelio.Logic.Backend
{
	/// <summary>
	/// One call to the game server, as the sender sends it.
	/// </summary>
	public class BackendRequest
	{
		public enum RequestMethod
		{
			GET,
			POST,
		}
	}
}
