/*
 * Serializable data class that adds no members to TeamBandLargeDataGenerated.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamBandLargeData : TeamBandLargeDataGenerated
	{
	}
}
