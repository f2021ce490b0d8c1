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
