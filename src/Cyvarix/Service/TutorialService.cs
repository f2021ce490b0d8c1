/*
 * Implements the tutorial calls and declares their success delegates: loading the tutorial data
 * for a language and recording a passed check point. Each request goes through
 * ApplicationLogic.Instance.Execute, and its reply callback calls onSuccess or hands the metadata
 * to onFailure. The two check-point calls differ only in how the player is known: one sends a
 * uuid, the other sends none.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	public delegate void OnSuccessTutorialServiceTutorialJson(TutorialJsonResponse content);
	public delegate void OnSuccessTutorialServicePassCheckPoint();
	public delegate void OnSuccessTutorialServicePassCheckPointUser();

	/// <summary>
	/// The first tutorial: its data and the check points a player passes.
	/// </summary>
	public class TutorialService : TutorialServiceGenerated
	{
		public override void TutorialJson(string lang, OnSuccessTutorialServiceTutorialJson onSuccess, OnFailureTutorialServiceTutorialJson onFailure)
		{
			var request = new TutorialJsonRequest();
			request.parameters.Add("lang", lang);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					// The whole TutorialJsonResponse goes to the caller, rather than separate
					// fields.
					onSuccess(metadata.backendResult.responseObject.GetContent<TutorialJsonResponse>());
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// For a device that has not registered yet, known by its uuid.
		/// </summary>
		public override void PassCheckPoint(string uuid, string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPoint onSuccess, OnFailureTutorialServicePassCheckPoint onFailure)
		{
			var request = new TutorialPassCheckPointRequest();
			// uuid, advertising_id and check_point are added whatever their values, and on success
			// the handler gets nothing back.
			request.parameters.Add("uuid", uuid);
			request.parameters.Add("advertising_id", advertisingId);
			request.parameters.Add("check_point", checkPoint);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					onSuccess();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// For the logged-in user, known by the session.
		/// </summary>
		public override void PassCheckPointUser(string advertisingId, int checkPoint, OnSuccessTutorialServicePassCheckPointUser onSuccess, OnFailureTutorialServicePassCheckPointUser onFailure)
		{
			var request = new TutorialPassCheckPointUserRequest();
			// This is the same as PassCheckPoint, but without the uuid.
			request.parameters.Add("advertising_id", advertisingId);
			request.parameters.Add("check_point", checkPoint);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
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
