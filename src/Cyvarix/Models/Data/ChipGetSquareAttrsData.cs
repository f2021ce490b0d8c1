using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ChipGetSquareAttrsData : ChipGetSquareAttrsDataGenerated
	{
		/// <summary>
		/// The chips the square gives, drawn from its stop amounts when the player stops on it, else
		/// from its pass amounts.
		/// </summary>
		public int GetChips(bool isStop)
		{
			return DrawOne(isStop ? stopChips : passChips);
		}
	}
}
