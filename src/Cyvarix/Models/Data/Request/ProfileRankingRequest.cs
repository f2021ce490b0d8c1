/*
 * Describes the GET call to "profile/ranking" for the backend layer in AbstractRequest: path,
 * method, parameter keys and no signature. Of its four keys only page is optional; session, type
 * and rows are marked required. The key table is built lazily on first read and cached per request
 * object.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// ProfileRankingRequestのリクエスト
    /// 
    /// options = new ProfileRankingRequest.Options(){session, page, type, rows };
    /// request = new ProfileRankingRequest(options);
    /// </summary>
    public class ProfileRankingRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "profile/ranking"; }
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
                // Later reads return this same cached dictionary rather than a fresh one, so edits
                // made through the returned reference stay visible on this request.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                _parameterKeys.Add("page", Requirement.Optional);
                _parameterKeys.Add("type", Requirement.Required);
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
