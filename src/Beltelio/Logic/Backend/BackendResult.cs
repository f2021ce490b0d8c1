using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltelio.Logic.Backend
{
	/// <summary>
	/// What came back from one call: the transport's error (null when the server answered with
	/// success), the reply's text and the reply read as an envelope.
	/// </summary>
	public class BackendResult
	{
		private readonly string _error;
		private readonly string _text;
		private readonly ResponseObject _responseObject;

		/// <summary>
		/// parse false (BackendOption.NotParse) keeps the text only: the response object is then empty.
		/// A text that is no JSON object also gives an empty response object.
		/// </summary>
		public BackendResult(string error, string text, bool parse)
		{
			_error = error;
			_text = text;
			_responseObject = new ResponseObject(parse ? Parse(text) : new JObject());
		}

		public string error
		{
			get { return _error; }
		}

		public string text
		{
			get { return _text; }
		}

		public ResponseObject responseObject
		{
			get { return _responseObject; }
		}

		private static JObject Parse(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return new JObject();
			}
			// Times stay strings, so that the models' own converters read them.
			var reader = new JsonTextReader(new StringReader(text));
			reader.DateParseHandling = DateParseHandling.None;
			try
			{
				return JToken.ReadFrom(reader) as JObject ?? new JObject();
			}
			catch (JsonReaderException)
			{
				return new JObject();
			}
		}
	}
}
