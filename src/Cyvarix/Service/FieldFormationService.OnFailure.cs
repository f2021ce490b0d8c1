/*
 * Failure callbacks for the field formation top and vote calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureFieldFormationServiceTop(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFieldFormationServiceVote(Cyvarix.Models.Data.Metadata metadata);
}
