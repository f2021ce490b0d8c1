/*
 * Holds the reply to a bulk sale of game items. Only the resulting coin balance and the overflow
 * message come back, with no per-item data.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class ShopMultiGameItemSaleResponseGenerated : AbstractEntity
		,ShopMultiGameItemSaleResponseEntity
	{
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

		/// <summary>
		/// A missing overflow_message leaves this null, so test it before display.
		/// </summary>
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
