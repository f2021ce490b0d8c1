using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CoinGetSquareAttrsData : CoinGetSquareAttrsDataGenerated
	{
		/// <summary>
		/// The coins the square gives, drawn from its stop amounts when the player stops on it, else
		/// from its pass amounts.
		/// </summary>
		public int GetCoins(bool isStop)
		{
			return DrawOne(isStop ? stopCoins : passCoins);
		}
	}
}
