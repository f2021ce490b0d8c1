/*
 * Failure callbacks for the invitation by user code and invited info calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureInvitationServiceByUserCode(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureInvitationServiceInvitedInfo(Cyvarix.Models.Data.Metadata metadata);
}
