/*
 * Serializable data class whose only addition to its base is a nested Type enum.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamEventCheerLargeData : TeamEventCheerLargeDataGenerated
	{
		public enum Type
		{
		}
	}
}
