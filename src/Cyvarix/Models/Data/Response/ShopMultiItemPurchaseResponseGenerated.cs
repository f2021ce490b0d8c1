/*
 * Holds the reply to buying a multi-item shop bundle. It mirrors the single purchase reply but
 * returns lists: every item and avatar part granted comes back in userItems and userAvatarParts.
 * The coin and gold balances stay nullable. Newtonsoft.Json maps each property from its
 * JsonProperty key, and subclasses extend the abstract class.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class ShopMultiItemPurchaseResponseGenerated : AbstractEntity
		,ShopMultiItemPurchaseResponseEntity
	{
		/// <summary>
		/// Null rather than 0 when the reply omits after_coin, as for after_gold below.
		/// </summary>
		private System.Nullable<int> _afterCoin;
		/// <summary>
		/// 
		///      購入後のコイン額。
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_coin")]
		public virtual System.Nullable<int> afterCoin
		{
			get
			{
				return _afterCoin;
			}
			set
			{
				_afterCoin = value;
			}
		}

		private System.Nullable<int> _afterGold;
		/// <summary>
		/// 
		///      購入後のゴールド額
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_gold")]
		public virtual System.Nullable<int> afterGold
		{
			get
			{
				return _afterGold;
			}
			set
			{
				_afterGold = value;
			}
		}

		private ShopMultiItemLargeData _shopMultiItem;
		/// <summary>
		/// 
		///      購入した商品の情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("shop_multi_item")]
		public virtual ShopMultiItemLargeData shopMultiItem
		{
			get
			{
				return _shopMultiItem;
			}
			set
			{
				_shopMultiItem = value;
			}
		}

		/// <summary>
		/// A list where the single purchase reply has one user_item. An absent key leaves it null,
		/// not empty, so guard before iterating.
		/// </summary>
		private List<UserItemLargeData> _userItems;
		/// <summary>
		/// 
		///      購入したアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_items")]
		public virtual List<UserItemLargeData> userItems
		{
			get
			{
				return _userItems;
			}
			set
			{
				_userItems = value;
			}
		}

		private List<UserGameItemLargeData> _userGameItems;
		/// <summary>
		/// 
		///      購入前に所持していた選手消費アイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_game_items")]
		public virtual List<UserGameItemLargeData> userGameItems
		{
			get
			{
				return _userGameItems;
			}
			set
			{
				_userGameItems = value;
			}
		}

		private List<UserAvatarPartData> _userAvatarParts;
		/// <summary>
		/// 
		///      購入したアバター情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_avatar_parts")]
		public virtual List<UserAvatarPartData> userAvatarParts
		{
			get
			{
				return _userAvatarParts;
			}
			set
			{
				_userAvatarParts = value;
			}
		}



	}
}
