/*
 * Adds an empty Category enum; every other member comes from its base.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ItemData : ItemDataGenerated
	{
		public enum Category
		{
		}
	}
}
