#pragma warning disable 109

namespace Cyvarix.Models.Data.Response
{
	/// <summary>
	/// Response with no body fields; only the members inherited from AbstractEntity are populated.
	/// </summary>
	[System.Serializable]
	public abstract class CollectionWishlistCloseResponseGenerated : AbstractEntity, CollectionWishlistCloseResponseEntity
	{
		#region Constructor

		public CollectionWishlistCloseResponseGenerated()
		{
		}

		#endregion
	}
}
