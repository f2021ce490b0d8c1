/*
 * Startup data shape: a version, the asset bundle list and a wifi traffic threshold. It also holds
 * the market, shop and multi item catalogs, banners, maintenance info and ranking awards. The
 * time-of-day values and the vote duration are typed as strings, not DateTime or TimeSpan.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface StartupJsonResponseEntity 
	{
	
		int version { get; set; }
		
		List<AssetbundleData> assetbundles { get; set; }
		
		long wifiTrafficThreshold { get; set; }
		
		List<MarketItemLargeData> marketItems { get; set; }
		
		List<ShopItemLargeData> shopItems { get; set; }
		
		List<ShopMultiItemLargeData> shopMultiItems { get; set; }

        List<MultiItemLargeData> multiItems { get; set; }
		
		List<BannerData> banners { get; set; }
		
		MaintenanceLargeData maintenance { get; set; }
		
		List<SeasonTeamRankingAwardLargeData> seasonTeamRankingAwards { get; set; }
		
		string beginningTimeOfDate { get; set; }
		
		string drawLotsTimeOfDate { get; set; }
		
		string fieldFormationVoteLimitTimeOfDate { get; set; }
		
		string fieldFormationVoteDuration { get; set; }
		
	}
}
