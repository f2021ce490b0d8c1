/*
 * Failure callback for submitting a position type wish.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailurePositionTypeWishServiceSubmit(Cyvarix.Models.Data.Metadata metadata);
}
