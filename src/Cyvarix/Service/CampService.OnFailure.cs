/*
 * Failure callback types for the camp calls: complete, consume item, enter, prepare start and
 * start. Each one receives the metadata of the failed call.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureCampServiceComplete(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCampServiceConsumeItem(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCampServiceEnter(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCampServicePrepareStart(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCampServiceStart(Cyvarix.Models.Data.Metadata metadata);
}
