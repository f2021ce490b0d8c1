/*
 * Adds ItemType to its base; as an int, Uniform is 0 and CardEventCheer is 8.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ItemBase : ItemBaseGenerated
	{
		public enum ItemType
		{
			Uniform,
			Socks,
			Spike,
			Recovery,
			CollectionItem,
			EventItem,
			CardForward,
			CardTeamBand,
			CardEventCheer,
		}
	}
}
