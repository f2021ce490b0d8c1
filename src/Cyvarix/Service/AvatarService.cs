/*
 * Failure callbacks for avatar change and edit, each given the call's metadata.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureAvatarServiceChange(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureAvatarServiceEdit(Cyvarix.Models.Data.Metadata metadata);
}
