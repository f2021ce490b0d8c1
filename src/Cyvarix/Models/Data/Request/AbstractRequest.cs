using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
	/// <summary>
	/// Base of every call to the game server: each request names its path, method and parameter keys,
	/// and the service fills in the parameters' values.
	/// </summary>
	public abstract class AbstractRequest : IAbstractRequest
	{
		/// <summary>
		/// Whether a parameter must be given.
		/// </summary>
		public enum Requirement
		{
			Required,
			Optional,
		}

		private Dictionary<string, object> _parameters = new Dictionary<string, object>();

		public abstract string path { get; }

		public abstract BackendRequest.RequestMethod requestMethod { get; }

		public abstract Dictionary<string, Requirement> parameterKeys { get; }

		public abstract bool isSignatureRequired { get; }

		/// <summary>
		/// The parameters' values by name, as they are sent.
		/// </summary>
		public Dictionary<string, object> parameters
		{
			get { return _parameters; }
		}
	}
}
