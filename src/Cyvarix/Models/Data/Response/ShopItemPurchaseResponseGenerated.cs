/*
 * Holds the server's reply to a single shop purchase. Newtonsoft.Json fills each property from the
 * snake_case key named in its JsonProperty attribute. The class is abstract and its members
 * virtual, so a concrete subclass is what actually gets created and can override them. Balances
 * come back as nullable ints, so a reply can leave coin or gold out without it reading as zero.
 * The bought goods arrive in separate slots for item, avatar part and player, next to the shop
 * entry itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class ShopItemPurchaseResponseGenerated : AbstractEntity
		,ShopItemPurchaseResponseEntity
	{
		/// <summary>
		/// Nullable, so a missing or null after_coin stays null. Callers must check HasValue before
		/// treating it as the new balance.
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

		private ShopItemLargeData _shopItem;
		/// <summary>
		/// 
		///      購入した商品の情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("shop_item")]
		public virtual ShopItemLargeData shopItem
		{
			get
			{
				return _shopItem;
			}
			set
			{
				_shopItem = value;
			}
		}

		private UserItemLargeData _userItem;
		/// <summary>
		/// 
		///      購入したアイテム情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_item")]
		public virtual UserItemLargeData userItem
		{
			get
			{
				return _userItem;
			}
			set
			{
				_userItem = value;
			}
		}

		/// <summary>
		/// Per its key's comment this is the holding from before the purchase, not the inventory
		/// after it. It stays null, not empty, when the key is absent.
		/// </summary>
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

		private UserAvatarPartData _userAvatarPart;
		/// <summary>
		/// 
		///      購入したアバター情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("user_avatar_part")]
		public virtual UserAvatarPartData userAvatarPart
		{
			get
			{
				return _userAvatarPart;
			}
			set
			{
				_userAvatarPart = value;
			}
		}

		private PlayerLargeData _player;
		/// <summary>
		/// 
		///      購入したプレイヤー情報
		/// </summary>
		[Newtonsoft.Json.JsonProperty("player")]
		public virtual PlayerLargeData player
		{
			get
			{
				return _player;
			}
			set
			{
				_player = value;
			}
		}



	}
}
