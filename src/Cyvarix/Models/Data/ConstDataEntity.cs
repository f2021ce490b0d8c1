namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Global limits and settings sent by the server; every value is a plain int.
	/// </summary>
	public interface ConstDataEntity
	{
        
		/// <summary>
		/// コレクションの登録件数
		/// </summary>
		/// <value>The collection wishlist limit.</value>
		int collectionWishlistLimit { get; set; }

		/// <summary>
		/// アイテム所持上限
		/// </summary>
		/// <value>The item having amount limit.</value>
		int itemHavingAmountLimit { get; set; }

		/// <summary>
		/// ユーザの受け取りメール数上限
		/// </summary>
		/// <value>The user mail message limit.</value>
		int userMailMessageLimit { get; set; }

		/// <summary>
		/// ローカルプッシュ更新頻度
		/// </summary>
		/// <value>The local push refresh interval.</value>
		int localPushRefreshInterval { get; set; }

		/// <summary>
		/// アイテムの一括売却の最大値
		/// </summary>
		/// <value>The item sell max count.</value>
		int itemSellMaxCount { get; set; }

		/// <summary>
		/// Tapjoyバナーid
		/// </summary>
		/// <value>The tapjoy banner identifier.</value>
		int tapjoyBannerId { get; set; }

		/// <summary>
		/// チーム追放必要票数
		/// </summary>
		/// <value>The team kickout vote number.</value>
		int teamKickoutVoteNum { get; set; }
	}
}
