using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserGiftDetailData : UserGiftDetailDataGenerated
	{
		/// <summary>
		/// The name of what the gift hands out with its amount ("product_name_with_amount_format").
		/// </summary>
		public string GetProductNameWithAmount()
		{
			return string.Format(Localization.instance.Get("product_name_with_amount_format"), GetProductName(), amount);
		}

		private string GetProductName()
		{
			switch (productType) {
			case Const.ProductType.Item:
				return MasterDataManager.GetItem(productNumber).name;
			case Const.ProductType.GameItem:
				return MasterDataManager.GetGameItem(productNumber).name;
			case Const.ProductType.AvatarPart:
				return MasterDataManager.GetAvatarPart(productNumber).name;
			case Const.ProductType.Avatar:
				return MasterDataManager.GetAvatar(productNumber).name;
			}
			// Coins, gold, gacha points and chips are named in the language file.
			return Localization.instance.Get("product_name_" + productType.ToString().ToLowerInvariant());
		}
	}
}
