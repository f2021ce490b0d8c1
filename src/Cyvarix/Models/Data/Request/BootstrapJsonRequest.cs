/*
 * Describes a GET call to root/bootstrap_json that declares no parameter keys and asks for no
 * signature. The service reads these properties and fills in the inherited parameters dictionary.
 */
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// BootstrapJsonRequestのリクエスト
    /// </summary>
    public class BootstrapJsonRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "root/bootstrap_json"; }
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
                // The key set is built once per instance and cached, so later reads return the
                // same dictionary.
                if (null != _parameterKeys) { return _parameterKeys; }
                // Left empty because this call declares no parameter keys, not even session.
                _parameterKeys = new Dictionary<string, Requirement>();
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
