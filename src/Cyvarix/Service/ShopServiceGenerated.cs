/*
 * Declares the shop calls (buying single and bundled items, selling items, game items and
 * extensions, and exchanging gold) as abstract methods that take success and failure handlers.
 * Each has an overload without onFailure that forwards one of the static no-op handlers below. A
 * failed purchase or sale made through that overload is dropped without a trace, so a caller that
 * must know about failures uses the full form. New builds a ShopService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// ShopService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class ShopServiceGenerated : AbstractService {

		/// <summary>
		/// These seven do-nothing failure delegates, one per call, are static and so are shared by
		/// every instance.
		/// </summary>
		private static OnFailureShopServiceItemPurchase OnFailureItemPurchase = (metadata) => {};
		private static OnFailureShopServiceItemSale OnFailureItemSale = (metadata) => {};
		private static OnFailureShopServiceGameItemSale OnFailureGameItemSale = (metadata) => {};
		private static OnFailureShopServiceMultiGameItemSale OnFailureMultiGameItemSale = (metadata) => {};
		private static OnFailureShopServiceExtensionSale OnFailureExtensionSale = (metadata) => {};
		private static OnFailureShopServiceExchangeGold OnFailureExchangeGold = (metadata) => {};
		private static OnFailureShopServiceMultiItemPurchase OnFailureMultiItemPurchase = (metadata) => {};

		/// <summary>
		/// ShopService の実装を生成する
		/// </summary>
		public static ShopService New() {
			return new ShopService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected ShopServiceGenerated() {}

		public abstract void ItemPurchase(int shopItemId, int amount, OnSuccessShopServiceItemPurchase onSuccess, OnFailureShopServiceItemPurchase onFailure);
		public abstract void ItemSale(long userItemId, int amount, OnSuccessShopServiceItemSale onSuccess, OnFailureShopServiceItemSale onFailure);
		public abstract void GameItemSale(long userGameItemId, OnSuccessShopServiceGameItemSale onSuccess, OnFailureShopServiceGameItemSale onFailure);
		/// <summary>
		/// The multi sale takes a list of ids in one call, where GameItemSale takes a single id.
		/// The list is passed on as given, so an empty or null list reaches the implementation
		/// unchanged.
		/// </summary>
		public abstract void MultiGameItemSale(List<long> userGameItemIds, OnSuccessShopServiceMultiGameItemSale onSuccess, OnFailureShopServiceMultiGameItemSale onFailure);
		public abstract void ExtensionSale(long userExtensionId, OnSuccessShopServiceExtensionSale onSuccess, OnFailureShopServiceExtensionSale onFailure);
		public abstract void ExchangeGold(int goldExchangeId, OnSuccessShopServiceExchangeGold onSuccess, OnFailureShopServiceExchangeGold onFailure);
		/// <summary>
		/// MultiItemPurchase names a bundle by shopMultiItemId and, like ItemPurchase, takes a
		/// quantity in amount.
		/// </summary>
		public abstract void MultiItemPurchase(int shopMultiItemId, int amount, OnSuccessShopServiceMultiItemPurchase onSuccess, OnFailureShopServiceMultiItemPurchase onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void ItemPurchase(int shopItemId, int amount, OnSuccessShopServiceItemPurchase onSuccess) {
			// This forwards to the abstract ItemPurchase and differs from a direct call only in
			// its failure handler.
			ItemPurchase(shopItemId, amount, onSuccess, OnFailureItemPurchase);
		}
		public void ItemSale(long userItemId, int amount, OnSuccessShopServiceItemSale onSuccess) {
			ItemSale(userItemId, amount, onSuccess, OnFailureItemSale);
		}
		public void GameItemSale(long userGameItemId, OnSuccessShopServiceGameItemSale onSuccess) {
			GameItemSale(userGameItemId, onSuccess, OnFailureGameItemSale);
		}
		public void MultiGameItemSale(List<long> userGameItemIds, OnSuccessShopServiceMultiGameItemSale onSuccess) {
			// The caller's own list object is passed along, not a copy.
			MultiGameItemSale(userGameItemIds, onSuccess, OnFailureMultiGameItemSale);
		}
		public void ExtensionSale(long userExtensionId, OnSuccessShopServiceExtensionSale onSuccess) {
			ExtensionSale(userExtensionId, onSuccess, OnFailureExtensionSale);
		}
		public void ExchangeGold(int goldExchangeId, OnSuccessShopServiceExchangeGold onSuccess) {
			ExchangeGold(goldExchangeId, onSuccess, OnFailureExchangeGold);
		}
		public void MultiItemPurchase(int shopMultiItemId, int amount, OnSuccessShopServiceMultiItemPurchase onSuccess) {
			MultiItemPurchase(shopMultiItemId, amount, onSuccess, OnFailureMultiItemPurchase);
		}
	}
}
