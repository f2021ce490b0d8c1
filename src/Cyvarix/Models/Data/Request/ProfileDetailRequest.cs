/*
 * Describes the GET call to "profile/detail" for the backend layer in AbstractRequest: its path,
 * method, accepted parameter keys and that no signature is needed. The parameter table is built on
 * the first read of parameterKeys and then reused, so no setup call is needed before the keys are
 * read.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// ProfileDetailRequestのリクエスト
    /// 
    /// options = new ProfileDetailRequest.Options(){session, playerId };
    /// request = new ProfileDetailRequest(options);
    /// </summary>
    public class ProfileDetailRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "profile/detail"; }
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
                // After the first read the same dictionary instance is returned, so any change a
                // caller makes to it persists for later reads of this request object.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("session", Requirement.Required);
                _parameterKeys.Add("player_id", Requirement.Optional);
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
