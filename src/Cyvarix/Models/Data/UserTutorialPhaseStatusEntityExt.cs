namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Applies the tutorial phase a reply carries (UserTutorialPhaseStatusEntity) to the local user
	/// data.
	/// </summary>
	public static class UserTutorialPhaseStatusEntityExt
	{
		/// <summary>
		/// A reply without a phase leaves the local one as it was.
		/// </summary>
		public static void ApplyTutorialPhaseToMyUserData(this UserTutorialPhaseStatusEntity status)
		{
			if (status.userTutorialPhase != null)
			{
				MyUserData.Instance.userTutorialPhase = status.userTutorialPhase;
			}
		}
	}
}
