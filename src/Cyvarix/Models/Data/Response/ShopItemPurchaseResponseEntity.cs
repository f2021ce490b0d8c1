/*
 * Shop item purchase result. afterCoin and afterGold are nullable, so either currency can be
 * absent. It also carries item, game item, avatar part and player data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface ShopItemPurchaseResponseEntity 
	{
	
		int? afterCoin { get; set; }
		int? afterGold { get; set; }
		ShopItemLargeData shopItem { get; set; }
		UserItemLargeData userItem { get; set; }
		List<UserGameItemLargeData> userGameItems { get; set; }
		UserAvatarPartData userAvatarPart { get; set; }
		PlayerLargeData player { get; set; }
		
	}
}
