/*
 * Failure callbacks for the gift list and multi receive calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureGiftServiceList(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGiftServiceReceiveMulti(Cyvarix.Models.Data.Metadata metadata);
}
