/*
 * Holds the reply to consuming an item during sling play: the consumed item and an untyped card
 * result.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public abstract class SlingConsumeItemResponseGenerated : AbstractEntity
		,SlingConsumeItemResponseEntity
	{
		private UserItemLargeData _userItem;
		/// <summary>
		/// 
		///      消費したアイテム情報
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
		/// Typed as object, so Newtonsoft.Json stores whatever JSON shape arrives: a JToken for
		/// objects or arrays, a primitive otherwise. Callers must inspect its runtime type.
		/// </summary>
		private object _cardResult;
		/// <summary>
		/// 
		///      self#player_cardを使用した場合、抽選結果で選出したユーザーキーを返却する
		/// </summary>
		[Newtonsoft.Json.JsonProperty("card_result")]
		public virtual object cardResult
		{
			get
			{
				return _cardResult;
			}
			set
			{
				_cardResult = value;
			}
		}



	}
}
