/*
 * Describes the GET call to "profile/team" for the backend layer in AbstractRequest, taking a
 * required session and an optional team_id. Its parameter table is built on first read and then
 * cached, and no signature is requested.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// ProfileTeamRequestのリクエスト
    /// 
    /// options = new ProfileTeamRequest.Options(){session, teamId };
    /// request = new ProfileTeamRequest(options);
    /// </summary>
    public class ProfileTeamRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "profile/team"; }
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
                // Once built, the same dictionary instance is handed back on every read, so caller
                // edits persist for this request object.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                // team_id is optional here, whereas ProfileTeamScoreRequest and
                // TeamTrophyListRequest mark it required.
                _parameterKeys.Add("team_id", Requirement.Optional);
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
