/*
 * Sends a client error report to the server. Report builds a ReportErrorRequest from the category,
 * message, stack trace, scene name and user id. It hands the request to
 * ApplicationLogic.Instance.Execute and routes the reply to onSuccess or onFailure by
 * metadata.isSuccess. The success callback gets no data back.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data.Request;

namespace Cyvarix.Service
{
	public delegate void OnFailureErrorServiceReport(Cyvarix.Models.Data.Metadata metadata);
}

namespace Cyvarix.Service
{
	/// <summary>
	/// Reports an error the client met to the server.
	/// </summary>
	public class ErrorService : ErrorServiceGenerated
	{
		/// <summary>
		/// url is sent only when given.
		/// </summary>
		public override void Report(string category, string url, string message, string stackTrace, string sceneName, long userId, OnSuccessErrorServiceReport onSuccess, OnFailureErrorServiceReport onFailure)
		{
			var request = new ReportErrorRequest();
			request.parameters.Add("category", category);
			if (url != null)
			{
				request.parameters.Add("url", url);
			}
			request.parameters.Add("message", message);
			request.parameters.Add("stack_trace", stackTrace);
			request.parameters.Add("scene_name", sceneName);
			request.parameters.Add("user_id", userId);
			// The reply is judged only by metadata.isSuccess; on failure the whole metadata goes
			// to the caller so it can inspect the error.
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					// onSuccess is invoked without a null check, so a caller must pass a callback
					// here.
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
