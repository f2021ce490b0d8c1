using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace Beltelio.Logic.Backend
{
	/// <summary>
	/// Sends requests with WWW to the server's address: the path is joined to the address, GET
	/// parameters go as a query string, the others as a form body; a list value is sent as
	/// key[]=item for each item. The reply reaches onSendComplete on a later frame, also when no
	/// reply came in time.
	/// </summary>
	public class WWWBackendSender : IBackendSender
	{
		/// <summary>
		/// Seconds of wall-clock time (the frames may run faster or slower) after which a call that got no reply is given up.
		/// </summary>
		public const double TIMEOUT_SECONDS = 30;

		private readonly MonoBehaviour _host;
		private readonly string _serverUrl;

		/// <param name="host">runs the sending coroutines</param>
		/// <param name="serverUrl">the server's address, e.g. http://127.0.0.1:8642</param>
		public WWWBackendSender(MonoBehaviour host, string serverUrl)
		{
			_host = host;
			_serverUrl = serverUrl.TrimEnd('/');
		}

		public void Execute(BackendRequest request, OnSendComplete onSendComplete, params BackendOption[] options)
		{
			_host.StartCoroutine(Send(request, onSendComplete, Array.IndexOf(options, BackendOption.NotParse) < 0));
		}

		private IEnumerator Send(BackendRequest request, OnSendComplete onSendComplete, bool parse)
		{
			string url = _serverUrl + "/" + request.path;
			var fields = Fields(request.parameters);
			WWW www;
			if (request.requestMethod == BackendRequest.RequestMethod.GET)
			{
				var query = new StringBuilder();
				foreach (var field in fields)
				{
					query.Append(query.Length == 0 ? "?" : "&");
					query.Append(Uri.EscapeDataString(field.Key)).Append("=").Append(Uri.EscapeDataString(field.Value));
				}
				www = new WWW(url + query);
			}
			else
			{
				var form = new WWWForm();
				foreach (var field in fields)
				{
					form.AddField(field.Key, field.Value);
				}
				www = new WWW(url, form);
			}

			var waited = Stopwatch.StartNew();
			while (!www.isDone)
			{
				if (waited.Elapsed.TotalSeconds > TIMEOUT_SECONDS)
				{
					www.Dispose();
					onSendComplete(new BackendResult("timed out", null, parse));
					yield break;
				}
				yield return null;
			}
			onSendComplete(new BackendResult(string.IsNullOrEmpty(www.error) ? null : www.error, www.text, parse));
		}

		private static List<KeyValuePair<string, string>> Fields(Dictionary<string, object> parameters)
		{
			var fields = new List<KeyValuePair<string, string>>();
			foreach (var parameter in parameters)
			{
				var list = parameter.Value as IEnumerable;
				if (list != null && !(parameter.Value is string))
				{
					foreach (object item in list)
					{
						fields.Add(new KeyValuePair<string, string>(parameter.Key + "[]", Convert.ToString(item, CultureInfo.InvariantCulture)));
					}
				}
				else
				{
					fields.Add(new KeyValuePair<string, string>(parameter.Key, Convert.ToString(parameter.Value, CultureInfo.InvariantCulture)));
				}
			}
			return fields;
		}
	}
}
