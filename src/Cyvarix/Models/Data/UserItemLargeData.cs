using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserItemLargeData : UserItemLargeDataGenerated
	{
		/// <summary>
		/// The item's master record.
		/// </summary>
		public ItemData item
		{
			get { return MasterDataManager.GetItem(itemId); }
		}
	}
}
