/*
 * Square that holds one dice count, read from dice_count; it offers no draw method.
 */
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class DiceCountSquareAttrsData : SquareAttrsBase, DiceCountSquareAttrsDataEntity
	{
		private int _diceCount;

		[JsonProperty("dice_count")]
		public virtual int diceCount
		{
			get { return _diceCount; }
			set { _diceCount = value; }
		}
	}
}
