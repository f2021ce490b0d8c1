/*
 * Failure callback for the simple profile call on game npcs.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureGameNpcServiceProfileSimple(Cyvarix.Models.Data.Metadata metadata);
}
