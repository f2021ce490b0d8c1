/*
 * Deserializes a reply with a user_item and a card_result. card_result is typed object, so
 * Newtonsoft keeps whatever JSON token it reads, such as a JObject.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
	[Serializable]
	public class CampConsumeItemResponse : AbstractEntity, CampConsumeItemResponseEntity
	{
		private UserItemLargeData _userItem;
		private object _cardResult;

		[JsonProperty("user_item")]
		public virtual UserItemLargeData userItem
		{
			get { return _userItem; }
			set { _userItem = value; }
		}

		[JsonProperty("card_result")]
		public virtual object cardResult
		{
			get { return _cardResult; }
			set { _cardResult = value; }
		}
	}
}
