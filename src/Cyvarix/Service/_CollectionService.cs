/*
 * Failure callback types for the collection calls: complete, and the wishlist add, cancel, close,
 * friend list info, grant and list info calls. Every one takes the metadata of the failed request
 * and returns nothing.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureCollectionServiceComplete(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistAdd(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistCancel(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistClose(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistFriendListInfo(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistGrant(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureCollectionServiceWishlistListInfo(Cyvarix.Models.Data.Metadata metadata);
}
