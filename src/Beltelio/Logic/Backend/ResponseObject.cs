using System;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace Beltelio.Logic.Backend
{
	/// <summary>
	/// The server's reply envelope: {"server_time": "yyyy-MM-dd HH:mm:ss" (UTC), "content": {...}} on
	/// success, {"server_time": ..., "error": {...}} on failure.
	/// </summary>
	public class ResponseObject
	{
		public const string SERVER_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

		private readonly JObject _envelope;

		public ResponseObject(JObject envelope)
		{
			_envelope = envelope;
		}

		/// <summary>
		/// True when the envelope carries content, that is the server answered the call.
		/// </summary>
		public bool hasContent
		{
			get { return _envelope["content"] != null; }
		}

		/// <summary>
		/// True when the envelope carries an error.
		/// </summary>
		public bool hasError
		{
			get { return _envelope["error"] != null; }
		}

		/// <summary>
		/// The content read as T; default when the reply has none (a failed call).
		/// </summary>
		public T GetContent<T>()
		{
			return Read<T>("content");
		}

		/// <summary>
		/// The error read as T; default when the reply has none.
		/// </summary>
		public T GetError<T>()
		{
			return Read<T>("error");
		}

		/// <summary>
		/// The server's time when it answered, in UTC.
		/// </summary>
		public DateTime GetDateTime()
		{
			return DateTime.ParseExact((string)_envelope["server_time"], SERVER_TIME_FORMAT, CultureInfo.InvariantCulture,
				DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
		}

		private T Read<T>(string key)
		{
			JToken token = _envelope[key];
			if (token == null || token.Type == JTokenType.Null)
			{
				return default(T);
			}
			return token.ToObject<T>();
		}
	}
}
