using System.Collections;
using System.Collections.Generic;
using Beltelio;
using Beltelio.Logic.Backend;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using UnityEngine;

namespace Cyvarix.Logic
{
	/// <summary>
	/// Runs the game's calls to its server and hands each outcome to the caller as Metadata, always
	/// on a later frame.
	/// </summary>
	public class ApplicationLogic : Singleton<ApplicationLogic>
	{
		/// <summary>
		/// The resource holding the server's address.
		/// </summary>
		public const string SERVER_URL_RESOURCE = "ServerUrl";

		private IBackendSender _sender;

		public override void Awake()
		{
			base.Awake();
			var setting = Resources.Load<TextAsset>(SERVER_URL_RESOURCE);
			_sender = new WWWBackendSender(this, setting.text.Trim());
		}

		/// <summary>
		/// Sends the request with its parameters, adding the stored session when the request declares
		/// one. A Required parameter left out fails the call without sending it.
		/// </summary>
		public void Execute(IAbstractRequest request, OnLoadComplete onLoadComplete, params BackendOption[] options)
		{
			var parameters = new Dictionary<string, object>(((AbstractRequest)request).parameters);
			if (request.parameterKeys.ContainsKey("session") && !parameters.ContainsKey("session") && PlayerPrefs.HasKey(PlayerPrefsKey.SESSION))
			{
				parameters.Add("session", PlayerPrefs.GetString(PlayerPrefsKey.SESSION));
			}
			foreach (var key in request.parameterKeys)
			{
				if (key.Value == AbstractRequest.Requirement.Required && !parameters.ContainsKey(key.Key))
				{
					var metadata = Metadata.CreateError();
					metadata.error.message = "missing parameter " + key.Key + " for " + request.path;
					StartCoroutine(CompleteLater(onLoadComplete, metadata));
					return;
				}
			}

			bool parse = System.Array.IndexOf(options, BackendOption.NotParse) < 0;
			_sender.Execute(new BackendRequest(request.path, request.requestMethod, parameters), delegate(BackendResult result) {
				onLoadComplete(ToMetadata(result, parse));
			}, options);
		}

		/// <summary>
		/// Success when the reply has content (or, unparsed, when it came without error); the reply's
		/// own error when it has one; otherwise (no reply, or one that is no envelope) ClientTimeOut.
		/// </summary>
		private static Metadata ToMetadata(BackendResult result, bool parse)
		{
			var response = result.responseObject;
			Metadata metadata;
			if (parse ? response.hasContent && !response.hasError : result.error == null)
			{
				metadata = Metadata.CreateSuccess();
			}
			else if (response.hasError)
			{
				metadata = Metadata.CreateError();
				metadata.error = response.GetError<ErrorData>();
			}
			else
			{
				metadata = Metadata.CreateError(ErrorData.ErrorId.ClientTimeOut);
				metadata.error.message = result.error ?? "no reply";
			}
			metadata.backendResult = result;
			return metadata;
		}

		private IEnumerator CompleteLater(OnLoadComplete onLoadComplete, Metadata metadata)
		{
			yield return null;
			onLoadComplete(metadata);
		}
	}
}
