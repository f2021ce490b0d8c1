using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ShopItemLargeData : ShopItemLargeDataGenerated
	{
		public enum Type
		{
		}
	}
}
