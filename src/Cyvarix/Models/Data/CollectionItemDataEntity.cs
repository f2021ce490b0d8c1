namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Owned count of one item within one collection category.
	/// </summary>
	public interface CollectionItemDataEntity
	{
        
		/// <summary>
		/// コレクションカテゴリID
		/// </summary>
		/// <value>The collection reference identifier.</value>
		int collectionId { get; set; }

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
