// Stands in for the game's server: answers /<api path> with the reply file <data>/<api path>.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace GameServer
{
	/// <summary>
	/// One call as the server received it: method, api path and the query and form parameters.
	/// </summary>
	public class ReceivedRequest
	{
		public string method;
		public string path;
		public Dictionary<string, string> parameters = new Dictionary<string, string>();
	}

	/// <summary>
	/// Listens on 127.0.0.1 only. Whatever the method, /a/b is answered with the file a/b.json of
	/// the data folder, with "server_time" (UTC) added when the file has none; a path without a file
	/// gets 404 and an error body.
	/// </summary>
	public class Server
	{
		public const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

		private readonly HttpListener _listener = new HttpListener();
		private readonly string _dataPath;
		private readonly List<ReceivedRequest> _received = new List<ReceivedRequest>();

		public Server(int port, string dataPath)
		{
			_dataPath = Path.GetFullPath(dataPath);
			_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		/// <summary>
		/// A copy of the calls received so far, oldest first.
		/// </summary>
		public List<ReceivedRequest> received
		{
			get { lock (_received) { return new List<ReceivedRequest>(_received); } }
		}

		public void Start()
		{
			_listener.Start();
			Task.Run(Listen);
		}

		public void Stop()
		{
			_listener.Close();
		}

		private async Task Listen()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await _listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;
				}
				Answer(context);
			}
		}

		private void Answer(HttpListenerContext context)
		{
			var request = new ReceivedRequest();
			request.method = context.Request.HttpMethod;
			request.path = context.Request.Url.AbsolutePath.Trim('/');
			AddParameters(request.parameters, context.Request.Url.Query.TrimStart('?'));
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				AddParameters(request.parameters, reader.ReadToEnd());
			}
			lock (_received) { _received.Add(request); }
			Console.WriteLine(request.method + " /" + request.path + " " + string.Join("&", request.parameters.Keys));

			string file = Path.GetFullPath(Path.Combine(_dataPath, request.path + ".json"));
			string body;
			if (request.path.Length > 0 && file.StartsWith(_dataPath + Path.DirectorySeparatorChar) && File.Exists(file))
			{
				body = WithServerTime(File.ReadAllText(file));
			}
			else
			{
				context.Response.StatusCode = 404;
				body = WithServerTime(new JsonObject
				{
					["error"] = new JsonObject { ["id"] = 404, ["name"] = "not_found", ["message"] = "no reply for /" + request.path },
				}.ToJsonString());
			}
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.ContentType = "application/json; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		/// <summary>
		/// Adds "server_time" to a reply object that has none; any other text is sent as it is.
		/// </summary>
		private static string WithServerTime(string reply)
		{
			JsonObject envelope;
			try
			{
				envelope = JsonNode.Parse(reply) as JsonObject;
			}
			catch (System.Text.Json.JsonException)
			{
				return reply;
			}
			if (envelope == null || envelope.ContainsKey("server_time"))
			{
				return reply;
			}
			envelope["server_time"] = DateTime.UtcNow.ToString(TIME_FORMAT);
			return envelope.ToJsonString();
		}

		private static void AddParameters(Dictionary<string, string> parameters, string encoded)
		{
			foreach (string pair in encoded.Split('&', StringSplitOptions.RemoveEmptyEntries))
			{
				int eq = pair.IndexOf('=');
				string key = eq < 0 ? pair : pair.Substring(0, eq);
				string value = eq < 0 ? "" : pair.Substring(eq + 1);
				parameters[WebUtility.UrlDecode(key)] = WebUtility.UrlDecode(value);
			}
		}
	}
}
