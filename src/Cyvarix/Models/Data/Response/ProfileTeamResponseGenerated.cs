/*
 * Abstract JSON model for the team profile response, extended by ProfileTeamResponse. It holds the
 * team, the user's join-request status, a minimal season ranking and the member list, each bound
 * to a snake_case key with no logic in the accessors.
 */
using System;
using Cyvarix.Service;
using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プロフィールページに必要なチーム情報
    /// </summary>
    [Serializable]
    public abstract class ProfileTeamResponseGenerated : AbstractEntity, ProfileTeamResponseEntity
    {
        #region プロパティー群
        
        /** チーム情報 */
        private TeamLargeData _team;
        [JsonProperty("team")]
    	public virtual TeamLargeData team
        {
            get { return _team; }
            set { _team = value; }
        }
        
        /** チームへのユーザー参加申請状況 */
        private ProfileService.TeamMemberRequestStatus _teamMemberRequestStatus;
        /// <summary>
        /// Typed as the enum nested in ProfileService, so Json.NET converts the JSON value into
        /// that enum when it reads the response.
        /// </summary>
        [JsonProperty("team_member_request_status")]
    	public virtual ProfileService.TeamMemberRequestStatus teamMemberRequestStatus
        {
            get { return _teamMemberRequestStatus; }
            set { _teamMemberRequestStatus = value; }
        }
        
        /** 学校チームのランキングデータ */
        private SeasonTeamRankingMinimumData _seasonTeamRanking;
        [JsonProperty("season_team_ranking")]
    	public virtual SeasonTeamRankingMinimumData seasonTeamRanking
        {
            get { return _seasonTeamRanking; }
            set { _seasonTeamRanking = value; }
        }
        
        /** 学校チーム所属のプレイヤーデータ */
        private List<TeamPlayerData> _players;
        /// <summary>
        /// Null when the players key is missing, so code listing members must handle that case.
        /// </summary>
        [JsonProperty("players")]
    	public virtual List<TeamPlayerData> players
        {
            get { return _players; }
            set { _players = value; }
        }
        #endregion /プロパティー群
    
    }
}
