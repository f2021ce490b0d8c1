using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CardGetSquareAttrsData : CardGetSquareAttrsDataGenerated
	{
		/// <summary>
		/// The card the square gives: one of its item ids, drawn at random.
		/// </summary>
		public int GetItemID()
		{
			return DrawOne(itemIds);
		}
	}
}
