/*
 * Serializable subclass of its generated base, adding only an empty nested Type enum.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class PracticeLargeData : PracticeLargeDataGenerated
	{
		public enum Type
		{
		}
	}
}
