using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// Base of the square types' fields. A square that gives an amount lists the amounts it can give,
	/// and one of them is drawn when the player lands on it.
	/// </summary>
	[Serializable]
	public class SquareAttrsBase : SquareAttrsBaseGenerated
	{
		private static readonly Random _random = new Random();

		/// <summary>
		/// One of the values, drawn at random.
		/// </summary>
		protected static int DrawOne(List<int> values)
		{
			return values[_random.Next(values.Count)];
		}
	}
}
