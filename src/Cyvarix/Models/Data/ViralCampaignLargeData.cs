/*
 * Serializable concrete class that takes all its members from ViralCampaignLargeDataGenerated.
 */
using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The attribute is not inherited, so this class needs its own copy to be serializable.
	/// </summary>
	[Serializable]
	public class ViralCampaignLargeData : ViralCampaignLargeDataGenerated
	{
	}
}
