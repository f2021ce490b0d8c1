/*
 * Describes the GET call to "profile/team/ranking" for the backend layer in AbstractRequest. Only
 * session and rows are required; page and team_id are optional, so a call can leave the team
 * unspecified. The parameter table is created on the first read of parameterKeys and cached for
 * the life of the object.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// ProfileTeamRankingRequestのリクエスト
    /// 
    /// options = new ProfileTeamRankingRequest.Options(){session, page, teamId, rows };
    /// request = new ProfileTeamRankingRequest(options);
    /// </summary>
    public class ProfileTeamRankingRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "profile/team/ranking"; }
        }
    
        /// <summary>
        /// リクエストメソッド
        /// </summary>
        public override Beltelio.Logic.Backend.BackendRequest.RequestMethod requestMethod
        {
            get { return Beltelio.Logic.Backend.BackendRequest.RequestMethod.GET; }
        }
    
        /// <summary>
        /// リクエスト用のパラメータセット
        /// </summary>
        private Dictionary<string, Requirement> _parameterKeys = null;
    	public override Dictionary<string, Requirement> parameterKeys
        {
            get
            {
                // Returns the one cached dictionary after the first read; since it is shared,
                // changes made by a caller carry over to every later read.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                _parameterKeys.Add("page", Requirement.Optional);
                // team_id is optional here, so it may be left out of the options for this
                // endpoint.
                _parameterKeys.Add("team_id", Requirement.Optional);
                _parameterKeys.Add("rows", Requirement.Required);
                return _parameterKeys;
            }
        }
    
        /// <summary>
        /// 署名の必要性, falseの場合、リクエストした時点での情報が返ってくる
        /// </summary>
        public override bool isSignatureRequired
        {
            get { return false; }
        }
    }
}
