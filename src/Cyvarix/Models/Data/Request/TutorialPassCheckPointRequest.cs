/*
 * Specifies a POST on tutorial/pass_check_point through AbstractRequest overrides, without a
 * signature. Constants answer the path, method and signature flag. parameterKeys builds a four-key
 * dictionary once and then keeps returning it.
 */
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    /// <summary>
    /// TutorialPassCheckPointRequestのリクエスト
    /// </summary>
    public class TutorialPassCheckPointRequest : AbstractRequest
    {
        /// <summary>
        /// Path
        /// </summary>
    	public override string path
        {
            get { return "tutorial/pass_check_point"; }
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
                // The cached field means the set is built once per request object.
                if (null != _parameterKeys) { return _parameterKeys; }
                _parameterKeys = new Dictionary<string, Requirement>();
                // session is Optional here, the only such case among these requests, while uuid,
                // advertising_id and check_point are Required. tutorial/pass_check_point_user
                // instead requires session and drops uuid.
                _parameterKeys.Add("session", Requirement.Optional);
                _parameterKeys.Add("uuid", Requirement.Required);
                _parameterKeys.Add("advertising_id", Requirement.Required);
                _parameterKeys.Add("check_point", Requirement.Required);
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
