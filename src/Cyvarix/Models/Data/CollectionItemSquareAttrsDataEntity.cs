namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Square that grants a collection item, with an amount attached.
	/// </summary>
	public interface CollectionItemSquareAttrsDataEntity : SquareAttrsBaseEntity
	{
        
		/// <summary>
		/// アイテムID
		/// </summary>
		/// <value>The item reference identifier.</value>
		int itemId { get; set; }

		/// <summary>
		/// 所有枚数
		/// </summary>
		/// <value>The amount.</value>
		int amount { get; set; }
	}
}
