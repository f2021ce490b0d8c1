using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class BlockMinimumData : BlockMinimumDataGenerated
	{
		/// <summary>
		/// The league the block belongs to.
		/// </summary>
		public LeagueMinimumData GetLeagueData()
		{
			return MasterDataManager.GetLeague(leagueId);
		}
	}
}
