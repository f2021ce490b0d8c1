/*
 * Describes the GET call to "profile/team/score" for the backend layer in AbstractRequest. Both of
 * its keys, session and team_id, are marked required, unlike ProfileTeamRequest where team_id is
 * optional. The key table is built lazily and cached on the instance.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// ProfileTeamScoreRequestのリクエスト
    /// 
    /// options = new ProfileTeamScoreRequest.Options(){session, teamId };
    /// request = new ProfileTeamScoreRequest(options);
    /// </summary>
    public class ProfileTeamScoreRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "profile/team/score"; }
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
                // A non-null field means the table was already built; returning it keeps one
                // shared dictionary per request object.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                // Marked required, so the options for this endpoint are expected to name a team.
                _parameterKeys.Add("team_id", Requirement.Required);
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
