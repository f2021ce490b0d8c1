/*
 * Serializable data class that adds no members to TeamAppealLargeDataGenerated.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamAppealLargeData : TeamAppealLargeDataGenerated
	{
	}
}
