/*
 * Holds the server's reply to selling one item: the coin balance after the sale, the sold item,
 * and a message used when the coin total overflows.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class ShopItemSaleResponseGenerated : AbstractEntity
		,ShopItemSaleResponseEntity
	{
		/// <summary>
		/// A plain int, unlike the nullable purchase balances, so a missing after_coin deserializes
		/// as 0 rather than null.
		/// </summary>
		private int _afterCoin;
		/// <summary>
		/// 
		///      売却後の所持コイン額
		/// </summary>
		[Newtonsoft.Json.JsonProperty("after_coin")]
		public virtual int afterCoin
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

		private UserItemLargeData _userItem;
		/// <summary>
		/// 
		///      売却したアイテム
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

		private string _overflowMessage;
		/// <summary>
		/// 
		///      売却時にコインがオーバーフローした場合のメッセージ
		/// </summary>
		[Newtonsoft.Json.JsonProperty("overflow_message")]
		public virtual string overflowMessage
		{
			get
			{
				return _overflowMessage;
			}
			set
			{
				_overflowMessage = value;
			}
		}



	}
}
