using UnityEngine;
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// Login: the stored uuid and token (sent when this device has them), the OS and the language. The reply holds the session.
    /// </summary>
    public class LoginRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "user/login"; }
        }
    
        /// <summary>
        /// リクエストメソッド
        /// </summary>
        public override Beltelio.Logic.Backend.BackendRequest.RequestMethod requestMethod
        {
            get { return Beltelio.Logic.Backend.BackendRequest.RequestMethod.POST; }
        }
    
        /// <summary>
        /// リクエスト用のパラメータセット
        /// </summary>
        private Dictionary<string, Requirement> _parameterKeys = null;
    	public override Dictionary<string, Requirement> parameterKeys
        {
            get
            {
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                _parameterKeys.Add("uuid", Requirement.Optional);
                _parameterKeys.Add("token", Requirement.Optional);
                _parameterKeys.Add("os_type", Requirement.Required);
                _parameterKeys.Add("lang", Requirement.Required);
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
