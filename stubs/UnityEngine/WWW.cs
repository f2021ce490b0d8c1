// Stand-in for the Unity engine's WWW: a real HTTP request (GET, or POST with a form) over System.Net.Http.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient _client = new HttpClient();

		readonly Task _task;
		byte[] _bytes;
		string _error;

		public WWW(string url) : this(url, (WWWForm)null)
		{
		}

		public WWW(string url, WWWForm form)
		{
			HttpContent content = form != null ? new FormUrlEncodedContent(form._fields) : null;
			_task = Send(content == null ? _client.GetAsync(url) : _client.PostAsync(url, content));
		}

		async Task Send(Task<HttpResponseMessage> request)
		{
			try
			{
				HttpResponseMessage response = await request.ConfigureAwait(false);
				_bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				if (!response.IsSuccessStatusCode) _error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				_error = e.Message;
				_bytes = new byte[0];
			}
		}

		/// <summary>
		/// Waits for the reply, so that a coroutine that yields the request goes on in the next
		/// frame however long the network takes, and runs repeat exactly.
		/// </summary>
		internal bool WaitForReply()
		{
			return _task.Wait(TimeSpan.FromSeconds(60));
		}

		/// <summary>
		/// A check while the request is out waits up to one frame's time (1/30 s) for it, as a
		/// frame of the engine would last, so that code polling once per frame gives the network
		/// real time.
		/// </summary>
		public bool isDone
		{
			get { return _task.IsCompleted || _task.Wait(TimeSpan.FromSeconds(1.0 / 30.0)); }
		}

		public string error
		{
			get { return isDone ? _error : null; }
		}

		public byte[] bytes
		{
			get { return isDone ? _bytes : new byte[0]; }
		}

		public string text
		{
			get { return isDone ? Encoding.UTF8.GetString(_bytes) : ""; }
		}

		/// <summary>A blank texture: images are not decoded.</summary>
		public Texture2D texture
		{
			get { return new Texture2D(2, 2); }
		}

		public static string EscapeURL(string s)
		{
			return Uri.EscapeDataString(s).Replace("%20", "+");
		}

		public void Dispose()
		{
		}
	}

	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> _fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			_fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}
	}
}
