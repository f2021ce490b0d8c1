/*
 * Multi item purchase result: nullable afterCoin and afterGold, plus lists of items, game items
 * and avatar parts.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface ShopMultiItemPurchaseResponseEntity 
	{
	
		int? afterCoin { get; set; }
		int? afterGold { get; set; }
		ShopMultiItemLargeData shopMultiItem { get; set; }
		List<UserItemLargeData> userItems { get; set; }
		List<UserGameItemLargeData> userGameItems { get; set; }
		List<UserAvatarPartData> userAvatarParts { get; set; }
		
	}
}
