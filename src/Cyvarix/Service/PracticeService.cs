using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Models.State;

namespace Cyvarix.Service
{
	/// <summary>
	/// Failure callbacks for each practice call.
	/// </summary>
	public delegate void OnFailurePracticeServiceComplete(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceConsumeCard(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceDetail(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceGameover(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceGetCard(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceList(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServicePrepareStart(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceResumeInfo(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailurePracticeServiceStart(Cyvarix.Models.Data.Metadata metadata);
}

namespace Cyvarix.Service
{
	/// <summary>
	/// Client side of the practice board. The round lives in a shared PracticeState that is also
	/// written to the "practiceState" file, so an interrupted round can be resumed.
	/// </summary>
	public class PracticeService : PracticeServiceGenerated
	{
		/// <summary>
		/// Creates and registers the state lazily, so callers never get null.
		/// </summary>
		public PracticeState GetState()
		{
			var state = StateManager.Instance.GetState<PracticeState>();
			if (state == null)
			{
				state = new PracticeState();
				StateManager.Instance.SetState(state);
			}
			return state;
		}

		/// <summary>
		/// Writes the current state to the resume file.
		/// </summary>
		public void SaveResumeData()
		{
			JsonExporter.ExportJsonFile(ExportFileKey.PRACTICE_STATE, GetState());
		}

		/// <summary>
		/// The card goes into the user's items. onSuccess may be null when only errors matter.
		/// </summary>
		public override void GetCard(int itemId, string practiceToken, OnSuccessPracticeServiceGetCard onSuccess, OnFailurePracticeServiceGetCard onFailure)
		{
			var request = new PracticeGetCardRequest();
			request.parameters.Add("item_id", itemId);
			request.parameters.Add("practice_token", practiceToken);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<PracticeGetCardResponse>();
					MyUserData.Instance.AddOrUpdateUserItem(response.userItem);
					onSuccess?.Invoke();
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
