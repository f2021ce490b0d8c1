/*
 * Abstract JSON model for one page of team trophies, extended by TeamTrophyListResponse; the pager
 * fulfils WithPageEntity and teamTrophies holds the page's entries.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// チーム称号の一覧取得レスポンス
    /// </summary>
    [Serializable]
    public abstract class TeamTrophyListResponseGenerated : AbstractEntity, TeamTrophyListResponseEntity, WithPageEntity
    {
        #region プロパティー群
        
        /** ページング情報 */
        private PagerData _pager;
        [JsonProperty("pager")]
    	public virtual PagerData pager
        {
            get { return _pager; }
            set { _pager = value; }
        }
        
        /** チーム称号データの配列 */
        private List<TeamTrophyLargeData> _teamTrophies;
        /// <summary>
        /// Null rather than empty when the team_trophies key is absent from the JSON.
        /// </summary>
        [JsonProperty("team_trophies")]
    	public virtual List<TeamTrophyLargeData> teamTrophies
        {
            get { return _teamTrophies; }
            set { _teamTrophies = value; }
        }
        #endregion /プロパティー群
    
    }
}
