using Cyvarix.Const;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.State
{
	/// <summary>
	/// What a camp round starts from. It is saved to the "campMinigameInitial" file, so that an
	/// interrupted round can be resumed and completed.
	/// </summary>
	public class CampMinigameInitialData
	{
		public string campPracticeToken;
		public long playerId;
		public PlayerLargeData playerBefore;
		public string campTopParam;
		public AbilityType selectedAbilityType;
		public int userRankBefore;

		public static CampMinigameInitialData CreateFromResponse(CampPrepareStartResponse response)
		{
			var initialData = new CampMinigameInitialData();
			initialData.campPracticeToken = response.campPracticeToken;
			return initialData;
		}

		/// <summary>
		/// The round's token, which Start and Complete send.
		/// </summary>
		public string GetToken()
		{
			return campPracticeToken;
		}
	}
}
