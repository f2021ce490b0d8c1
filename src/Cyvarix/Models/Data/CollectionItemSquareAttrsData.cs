/*
 * Square that holds a fixed item and amount.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CollectionItemSquareAttrsData : SquareAttrsBase, CollectionItemSquareAttrsDataEntity
	{
		private int _itemId;
		private int _amount;

		[JsonProperty("item_id")]
		public virtual int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		[JsonProperty("amount")]
		public virtual int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		/// <summary>
		/// Returns itemId as stored; unlike the card, chip and coin squares, this square draws
		/// nothing at random.
		/// </summary>
		public int GetItemId()
		{
			return itemId;
		}
	}
}
