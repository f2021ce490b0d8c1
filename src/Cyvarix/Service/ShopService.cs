/*
 * Runs shop purchases, sales and gold exchanges by sending a request through
 * ApplicationLogic.Instance.Execute and handling the result in a callback. On success, each method
 * writes the server's balances and items into the shared MyUserData.Instance cache before calling
 * onSuccess, so the success handler sees the updated state. On failure, the metadata goes to
 * onFailure unchanged and the cache is left alone. Balances are replaced with the server's values
 * rather than adjusted locally.
 */
using System.Collections.Generic;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Cyvarix.Models.Data.Request;
using Beltelio;

namespace Cyvarix.Service
{
	public class ShopService : ShopServiceGenerated
	{
		/// <summary>
		/// A purchase may grant a user item, game items, an avatar part or a player. Each branch
		/// overwrites havingAmount, so if several are present the last one wins, in the order
		/// player, avatar part, game items, user item.
		/// </summary>
		public override void ItemPurchase( int shopItemId, int amount, OnSuccessShopServiceItemPurchase onSuccess, OnFailureShopServiceItemPurchase onFailure )
		{
			var req = new ShopItemPurchaseRequest();
			req.parameters.Add ("shop_item_id", shopItemId);
			req.parameters.Add ("amount", amount);

			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopItemPurchaseResponse>();
					// Coin and gold are nullable, so only the balances the response supplies are
					// written and the others keep their cached values.
					if (responseParams.afterCoin.HasValue)
					{
						MyUserData.Instance.coin = responseParams.afterCoin.Value;
					}
					if (responseParams.afterGold.HasValue)
					{
						MyUserData.Instance.gold = responseParams.afterGold.Value;
					}
					
					int havingAmount = 0;
					List<ItemBase> itemBaseList = new List<ItemBase>();
					if(responseParams.userItem != null)
					{
						itemBaseList.Add(responseParams.userItem.item);
						havingAmount = responseParams.userItem.havingAmount;
						// ユーザーアイテムを追加
						MyUserData.Instance.AddOrUpdateUserItem(responseParams.userItem);
					}
					if(responseParams.userGameItems != null)
					{
						// Here havingAmount is the number of game items in this response, not the
						// total owned. For example, buying 2 copies while already holding 3
						// reports 2.
						havingAmount = responseParams.userGameItems.Count;
						//ユーザーゲームアイテムを追加
						var userGameItems = MyUserData.Instance.AddOrUpdateUserGameItems(responseParams.userGameItems);
						
						// This loop walks the list returned by the cache update, not the response
						// list.
						foreach(var userGameItem in userGameItems)
						{
							itemBaseList.Add(userGameItem.gameItem);
						}
					}
					if(responseParams.userAvatarPart != null)
					{
						// The update method takes a list, so the single part is wrapped in one.
						var userAvatarParts = new List<UserAvatarPartData>();
						userAvatarParts.Add(responseParams.userAvatarPart);
						// アバターパーツを追加
						MyUserData.Instance.AddOrUpdateAvatarPartDataList(userAvatarParts);
						// The amount is read back after the update so that it includes the part
						// just added.
						havingAmount = MyUserData.Instance.GetAvatarPartHavingAmount(responseParams.userAvatarPart.avatarPartId);
					}
					if(responseParams.player != null)
					{
						//プレイヤーを追加
						MyUserData.Instance.AddOrUpdatePlayer(responseParams.player);
						havingAmount = MyUserData.Instance.GetPlayerHavingAmount(responseParams.player.avatar.id);
					}
					// itemBaseList stays empty when only an avatar part or a player was granted.
					onSuccess(amount, havingAmount, responseParams.shopItem, itemBaseList);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void ItemSale(long userItemId, int amount, OnSuccessShopServiceItemSale onSuccess, OnFailureShopServiceItemSale onFailure)
		{
			var req = new ShopItemSaleRequest();
			req.parameters.Add ("user_item_id", userItemId);
			req.parameters.Add ("amount", amount);
			
			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopItemSaleResponse>();
					// Unlike the purchase response, afterCoin is not nullable here. userItem is
					// read without a null check, so the response must include it.
					MyUserData.Instance.coin = responseParams.afterCoin;
					MyUserData.Instance.AddOrUpdateUserItem(responseParams.userItem);
					
					onSuccess(responseParams.afterCoin, amount, responseParams.userItem.havingAmount, responseParams.userItem.item, responseParams.overflowMessage);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void GameItemSale(long userGameItemId, OnSuccessShopServiceGameItemSale onSuccess, OnFailureShopServiceGameItemSale onFailure)
		{
			var req = new ShopGameItemSaleRequest();
			req.parameters.Add ("user_game_item_id", userGameItemId);

			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					// The game item must be looked up before RemoveUserGameItem, because its
					// gameItem id is needed afterwards to count the remaining copies.
					var userGameItemData = MyUserData.Instance.GetUserGameItem(userGameItemId);
					var gameItem = userGameItemData.gameItem;
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopGameItemSaleResponse>();
					MyUserData.Instance.coin = responseParams.afterCoin;

					MyUserData.Instance.RemoveUserGameItem(userGameItemId);

					// The count is taken after removal. For example, holding 3 copies and selling
					// one reports 2.
					int havingAmount = MyUserData.Instance.CountUserGameItems(gameItem.id);
					// This endpoint always sells exactly one game item, so the sold amount is
					// fixed at 1.
					onSuccess(responseParams.afterCoin, 1, havingAmount, gameItem, responseParams.overflowMessage);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void MultiGameItemSale(List<long> userGameItemIds, OnSuccessShopServiceMultiGameItemSale onSuccess, OnFailureShopServiceMultiGameItemSale onFailure)
		{
			var req = new ShopMultiGameItemSaleRequest();
			req.parameters.Add ("user_game_item_ids", userGameItemIds);
			
			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopMultiGameItemSaleResponse>();
					
					// The removed entries come from the caller's id list, not from the response.
					for(int i = 0; i < userGameItemIds.Count; i++)
					{
						MyUserData.Instance.RemoveUserGameItem(userGameItemIds[i]);
					}
					
					MyUserData.Instance.coin = responseParams.afterCoin;
					// Only the new coin balance and the overflow message are reported; no per-item
					// amounts are returned.
					onSuccess(responseParams.afterCoin, responseParams.overflowMessage);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void ExtensionSale(long userExtensionId, OnSuccessShopServiceExtensionSale onSuccess, OnFailureShopServiceExtensionSale onFailure)
		{
			var req = new ShopExtensionSaleRequest();
			req.parameters.Add("user_extension_id", userExtensionId);

			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopExtensionSaleResponse>();
					MyUserData.Instance.coin = responseParams.afterCoin;
					// RemoveUserExtension runs while the arguments are being built, after the coin
					// update, and its return value becomes the second argument to onSuccess.
					onSuccess(responseParams.afterCoin, MyUserData.Instance.RemoveUserExtension(userExtensionId), responseParams.overflowMessage);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		public override void ExchangeGold( int goldExchangeId, OnSuccessShopServiceExchangeGold onSuccess, OnFailureShopServiceExchangeGold onFailure )
		{
			var req = new ShopExchangeGoldRequest();
			req.parameters.Add("gold_exchange_id", goldExchangeId);

			ApplicationLogic.Instance.Execute(req, (meta) => {
				if(meta.isSuccess)
				{
					var responseParams = meta.backendResult.responseObject.GetContent<ShopExchangeGoldResponse>();
					// Both balances are non-nullable in this response and are overwritten
					// together.
					MyUserData.Instance.coin = responseParams.afterCoin;
					MyUserData.Instance.gold = responseParams.afterGold;
					onSuccess(responseParams.overflowMessage);
				}
				else
				{
					onFailure(meta);
				}
			});
		}

		/// <summary>
		/// This works like ItemPurchase but with lists of items. Avatar parts here do not affect
		/// havingAmount.
		/// </summary>
		public override void MultiItemPurchase( int shopMultiItemId, int amount, OnSuccessShopServiceMultiItemPurchase onSuccess, OnFailureShopServiceMultiItemPurchase onFailure )
		{
			var req = new ShopMultiItemPurchaseRequest();
			req.parameters.Add ("shop_multi_item_id", shopMultiItemId);
			req.parameters.Add ("amount", amount);

			ApplicationLogic.Instance.Execute(req, (metadata) => {
				if(metadata.isSuccess)
				{
					var responseParams = metadata.backendResult.responseObject.GetContent<ShopMultiItemPurchaseResponse>();
					if (responseParams.afterCoin.HasValue)
					{
						MyUserData.Instance.coin = responseParams.afterCoin.Value;
					}
					if (responseParams.afterGold.HasValue)
					{
						MyUserData.Instance.gold = responseParams.afterGold.Value;
					}
	
					int havingAmount = 0;
					List<ItemBase> itemBaseList = new List<ItemBase>();
					if (responseParams.userItems != null)
					{
						foreach (var userItem in responseParams.userItems) 
						{
							itemBaseList.Add(userItem.item);
							// With several user items, havingAmount ends up as the last item's
							// amount. If game items are also present, the game item count below
							// replaces it.
							havingAmount = userItem.havingAmount;
							// ユーザーアイテムを追加
							MyUserData.Instance.AddOrUpdateUserItem(userItem);
						}
					}

					if (responseParams.userGameItems != null)
					{
						havingAmount = responseParams.userGameItems.Count;
						//ユーザーゲームアイテムを追加
						var userGameItems = MyUserData.Instance.AddOrUpdateUserGameItems(responseParams.userGameItems);
						
						// The result of AddOrUpdateUserGameItems is null-checked here, unlike in
						// ItemPurchase.
						if (userGameItems != null)
						{
							foreach(var userGameItem in userGameItems)
							{
								itemBaseList.Add(userGameItem.gameItem);
							}
						}
					}
					if (responseParams.userAvatarParts != null)
					{
						// アバターパーツを追加
						MyUserData.Instance.AddOrUpdateAvatarPartDataList(responseParams.userAvatarParts);
					}
					onSuccess(amount, havingAmount, responseParams.shopMultiItem, itemBaseList);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
