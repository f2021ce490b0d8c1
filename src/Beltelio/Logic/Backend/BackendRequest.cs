using System.Collections.Generic;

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

		private readonly string _path;
		private readonly RequestMethod _requestMethod;
		private readonly Dictionary<string, object> _parameters;

		public BackendRequest(string path, RequestMethod requestMethod, Dictionary<string, object> parameters)
		{
			_path = path;
			_requestMethod = requestMethod;
			_parameters = parameters;
		}

		/// <summary>
		/// The api path, relative to the server's address, e.g. "team_trophy/list".
		/// </summary>
		public string path
		{
			get { return _path; }
		}

		/// <summary>
		/// GET sends the parameters as a query string, the other methods as a form body.
		/// </summary>
		public RequestMethod requestMethod
		{
			get { return _requestMethod; }
		}

		/// <summary>
		/// The values by parameter name, session included.
		/// </summary>
		public Dictionary<string, object> parameters
		{
			get { return _parameters; }
		}
	}
}
