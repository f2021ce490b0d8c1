using Cyvarix.Models.Data;

namespace Cyvarix.Models.State
{
	/// <summary>
	/// One bar of the camp result's reward animation: the reward of a BP threshold and how far the
	/// bar runs towards it.
	/// </summary>
	public class CampRewardAnimationData
	{
		public ProductEntity reward;
		public bool received;
		public int nextBpStart;
		public int nextBpEnd;
	}
}
