namespace Cyvarix.Service
{
	/// <summary>
	/// Failure callbacks for each game call.
	/// </summary>
	public delegate void OnFailureGameServiceBuyBoostItem(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGameAwokenSkillResult(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGamePositionWish(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGamePositionWishSubmit(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceMeeting(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServicePlay(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceReceiveIncentive(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceReceiveSnsShareIncentive(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceResult(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceSchedule(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceSubmitPlayStyle(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceTeamMemberPlayStyle(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceTop(Cyvarix.Models.Data.Metadata metadata);
}
