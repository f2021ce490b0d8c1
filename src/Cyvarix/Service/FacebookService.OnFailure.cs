/*
 * Failure callbacks for the Facebook auth and transfer calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureFacebookServiceAuth(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFacebookServiceTransfer(Cyvarix.Models.Data.Metadata metadata);
}
