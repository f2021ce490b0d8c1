/*
 * Serializable gacha record that adds two enums, neither of which declares any values.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class GachaData : GachaDataGenerated
	{
		public enum GachaType
		{
		}

		public enum GachaGameItemType
		{
		}
	}
}
