using Cyvarix.Common;
using Cyvarix.Const;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using UnityEngine;

namespace Cyvarix.Service {
    /// <summary>
    /// ユーザーに関するサービスクラス
    /// 共通部分は Generated 側に実装すること
    /// </summary>
    public class UserService : UserServiceGenerated {

        public UserService() {}

        /// <summary>
        /// Logs in with this device's stored uuid and token (when it has them) and keeps the session
        /// the server gives, which every later request that declares "session" sends.
        /// </summary>
        public override void Login(OSType osType, string lang, OnSuccessUserServiceLogin onSuccess, OnFailureUserServiceLogin onFailure) {
            var request = new LoginRequest();
            if (PlayerPrefs.HasKey(PlayerPrefsKey.UUID)) {
                request.parameters.Add("uuid", PlayerPrefs.GetString(PlayerPrefsKey.UUID));
            }
            if (PlayerPrefs.HasKey(PlayerPrefsKey.TOKEN)) {
                request.parameters.Add("token", PlayerPrefs.GetString(PlayerPrefsKey.TOKEN));
            }
            request.parameters.Add("os_type", (int)osType);
            request.parameters.Add("lang", lang);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<LoginResponse>();
                    PlayerPrefs.SetString(PlayerPrefsKey.SESSION, response.session);
                    MyUserData.Instance.lang = lang;
                    onSuccess(response);
                } else {
                    onFailure(metadata);
                }
            });
        }

        /// <summary>
        /// Reads the user's whole state into MyUserData before the callback.
        /// </summary>
        public override void UserInfo(OnSuccessUserServiceUserInfo onSuccess, OnFailureUserServiceUserInfo onFailure) {
            var request = new UserInfoRequest();
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<UserInfoResponse>();
                    MyUserData.Instance.UpdateUserInfo(response);
                    onSuccess(response);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
