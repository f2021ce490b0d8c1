/*
 * One item a collection asks for: the collection's id, the item id and the amount;
 * CollectionData.GetCollectionItemList returns lists of these.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CollectionItemData : AbstractEntity, CollectionItemDataEntity
	{
		private int _collectionId;
		private int _itemId;
		/// <summary>
		/// amount is a plain int, read as is.
		/// </summary>
		private int _amount;

		[JsonProperty("collection_id")]
		public virtual int collectionId
		{
			get { return _collectionId; }
			set { _collectionId = value; }
		}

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
	}
}
