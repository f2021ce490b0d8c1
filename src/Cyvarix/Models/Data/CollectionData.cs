using System;
using System.Collections.Generic;
using Cyvarix.Common;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A collection: a set of items to gather, in a collection group.
	/// </summary>
	[Serializable]
	public class CollectionData : AbstractEntity, IdentifiableEntity
	{
		private int _id;
		private int _collectionGroupId;

		[JsonProperty("id")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[JsonProperty("collection_group_id")]
		public virtual int collectionGroupId
		{
			get { return _collectionGroupId; }
			set { _collectionGroupId = value; }
		}

		/// <summary>
		/// The items the collection asks for, with their amounts.
		/// </summary>
		public List<CollectionItemData> GetCollectionItemList()
		{
			return MasterDataManager.GetCollectionItemList(id);
		}

		public CollectionGroupData GetCollectionGroupData()
		{
			return MasterDataManager.GetCollectionGroup(collectionGroupId);
		}
	}
}
