/*
 * Failure callback types for the mail calls delete, detail, list and send, each handed the failed
 * call's metadata.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureMailServiceDelete(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMailServiceDetail(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMailServiceList(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureMailServiceSend(Cyvarix.Models.Data.Metadata metadata);
}
