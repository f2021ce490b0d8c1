using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class UserGameItemLargeData : UserGameItemLargeDataGenerated
	{
		/// <summary>
		/// The game item's master record.
		/// </summary>
		public GameItemData gameItem
		{
			get { return MasterDataManager.GetGameItem(gameItemId); }
		}
	}
}
