/*
 * Cheer record; serializable, with no members beyond its generated base.
 */
using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class CheerData : CheerDataGenerated
	{
	}
}
