/*
 * Describes the GET call to "team_trophy/list" for the backend layer in AbstractRequest. session
 * and team_id are required and page is optional. The parameter table is created on the first read
 * of parameterKeys and kept for the life of the object, and no signature is requested.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// TeamTrophyListRequestのリクエスト
    /// 
    /// options = new TeamTrophyListRequest.Options(){session, page, teamId };
    /// request = new TeamTrophyListRequest(options);
    /// </summary>
    public class TeamTrophyListRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "team_trophy/list"; }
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
                // After the first read this returns the cached dictionary itself, so any key a
                // caller adds or removes stays in place for later reads.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                _parameterKeys.Add("page", Requirement.Optional);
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
