/*
 * Result shape for the my page screen. One payload gathers the login bonus, team member rankings,
 * season and team data, local push schedules and news. It also carries flags such as hasGift,
 * hasUnreadMail and isGachaButton. eventMypageStatusId is nullable, so its absence can be told
 * apart from zero.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface MyPageResponseEntity 
	{
	
		UserLoginBonusData loginBonus { get; set; }
		
		List<TeamMemberRankingDetailData> teamMemberRankings { get; set; }
		
		SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
		
		BlockMinimumData block { get; set; }
		
		List<LocalPushScheduleLargeData> localPushSchedules { get; set; }
		
		bool hasGift { get; set; }
		
		NewsInfoData newsInfo { get; set; }
		
		bool hasUnreadMail { get; set; }
		
		TeamBandLargeData teamBand { get; set; }
		
		SeasonLargeData season { get; set; }
		
		int? eventMypageStatusId { get; set; }
		
		CheerData eventCheer { get; set; }
		
		bool isWorldLeagueParticipation { get; set; }
		
		TeamLargeData team { get; set; }
		
		bool isGachaButton { get; set; }
		
	}
}
