/*
 * Sends invitation requests through ApplicationLogic.Instance.Execute and routes the outcome to
 * the success or failure callback. InvitedInfo only reads a count. ByUserCode also writes the
 * returned inviter code into MyUserData and applies receivable products. It then reports the
 * incentive and whether it was sent to the gift box.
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
    /// 招待機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class InvitationService : InvitationServiceGenerated {

        public InvitationService() {}

		public override void InvitedInfo(OnSuccessInvitationServiceInvitedInfo onSuccess, OnFailureInvitationServiceInvitedInfo onFailure) {
            var request = new InvitedInfoRequest();

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<InvitedInfoResponse>();

                    onSuccess(response.invitedCount);
                } else {
                    onFailure(metadata);
                }
            });
        }

        /// <summary>
        /// Lets callers omit the device id; the value from
        /// RegisterServiceGenerated.New().GetDeviceId() is passed on to the full overload.
        /// </summary>
        public void ByUserCode(string targetUserCode, OnSuccessInvitationServiceByUserCode onSuccess, OnFailureInvitationServiceByUserCode onFailure) {
            ByUserCode(RegisterServiceGenerated.New().GetDeviceId(), targetUserCode, onSuccess, onFailure);
        }

        public override void ByUserCode(string deviceId, string targetUserCode, OnSuccessInvitationServiceByUserCode onSuccess, OnFailureInvitationServiceByUserCode onFailure) {
            var request = new ByUserCodeRequest();
            request.parameters.Add("target_user_code", targetUserCode);
            // device_id is read from RegisterServiceGenerated.New().GetDeviceId() at this point,
            // so the request carries the registered device id.
            request.parameters.Add("device_id", RegisterServiceGenerated.New().GetDeviceId());

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<ByUserCodeResponse>();

                    // The inviter code is stored before products are applied and before onSuccess,
                    // so the callback can read it from MyUserData.
                    MyUserData.Instance.inviterCode = response.inviterCode;

                    response.ApplyReceivableProductToMyUserData();
                    onSuccess(response.incentive, response.sentToGiftBox);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
