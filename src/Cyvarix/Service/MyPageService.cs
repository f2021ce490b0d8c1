/*
 * Requests the my-page data for the given OS type. On success it records the news info in
 * MyUserData and applies any login bonus rewards. It then passes the response, together with the
 * server time from responseObject.GetDateTime(), to onSuccess.
 */
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using KLib.Log;

namespace Cyvarix.Service {
    /// <summary>
    /// マイページ機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class MyPageService : MyPageServiceGenerated {

        public MyPageService() {}

		public override void MyPage(Cyvarix.Const.OSType osType, OnSuccessMyPageServiceMyPage onSuccess, OnFailureMyPageServiceMyPage onFailure) {
            var request = new MyPageRequest();
            // The OS type enum is sent as its integer value.
            request.parameters.Add("os_type", (int)osType);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<MyPageResponse>();
                    MyUserData myUserData = MyUserData.Instance;
                    // News info is stored before onSuccess so read tracking is current when the
                    // callback runs.
                    myUserData.newsReadData.SetCurrentNewsInfoData(response.newsInfo);
                    // A null loginBonus means there is nothing to apply, so the reward step is
                    // skipped.
                    if(response.loginBonus != null) {
                        response.loginBonus.ApplyReceivableProductToMyUserData();
                    }
                    onSuccess(response, metadata.backendResult.responseObject.GetDateTime());
                } else {
                    onFailure(metadata);
				}
            });
        }
    }
}
