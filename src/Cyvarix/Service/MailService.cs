/*
 * Issues mail list, detail, delete and send requests through ApplicationLogic.Instance.Execute.
 * The enum-typed List overload casts category and direction to ints and delegates to the int
 * overload. That overload sends them along with an optional user_mail_id cursor. DirectionType
 * chooses whether mails newer or older than the cursor are requested. List and Detail hand parsed
 * mails and categories to onSuccess, while Delete and Send report success without reading a
 * response body.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using KLib.Log;

namespace Cyvarix.Service {
    /// <summary>
    /// メール機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class MailService : MailServiceGenerated {

        public MailService() {}

        public void List(MailCategoryTypeExt.CategoryType categoryType, long? userMailId, DirectionType directionType, OnSuccessMailServiceList onSuccess, OnFailureMailServiceList onFailure) {
            // Enum values become the wire values, so DirectionType.Older sends direction_type 2.
            List((int)categoryType, userMailId, (int) directionType, onSuccess, onFailure);
        }

        public override void List(int categoryType, long? userMailId, int directionType, OnSuccessMailServiceList onSuccess, OnFailureMailServiceList onFailure) {
            var request = new MailListRequest();
            request.parameters.Add("category_type", categoryType);
            // Without a cursor id no user_mail_id is sent, leaving category and direction as the
            // only list parameters.
            if (userMailId.HasValue) {
                request.parameters.Add("user_mail_id", userMailId);
            }
            request.parameters.Add("direction_type", directionType);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var result = metadata.backendResult.responseObject.GetContent<MailListResponse>();
                    onSuccess(result.userMails, result.userMailCategories);
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void Detail(long userMailId, OnSuccessMailServiceDetail onSuccess, OnFailureMailServiceDetail onFailure) {
            var request = new MailDetailRequest();
            // Detail sends only the mail id and returns the mail together with the current
            // category list from the same response.
            request.parameters.Add("user_mail_id", userMailId);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var result = metadata.backendResult.responseObject.GetContent<MailDetailResponse>();
                    onSuccess(result.userMail, result.userMailCategories);
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void Delete(long userMailId, OnSuccessMailServiceDelete onSuccess, OnFailureMailServiceDelete onFailure) {
            var request = new MailDeleteRequest();
            request.parameters.Add("user_mail_id", userMailId);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                // No response content is read here; success depends only on metadata.isSuccess.
                if (metadata.isSuccess) {
                    onSuccess();
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void Send(long targetUserId, string message, OnSuccessMailServiceSend onSuccess, OnFailureMailServiceSend onFailure) {
            var request = new MailSendRequest();
            request.parameters.Add("target_user_id", targetUserId);
            // The message string is sent as given, with no length or emptiness check on this side.
            request.parameters.Add("message", message);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    onSuccess();
                } else {
                    onFailure(metadata);
                }
            });
        }

        /// <summary>
        /// These numbers are sent directly as direction_type, so renumbering them changes what the
        /// request asks for.
        /// </summary>
        public enum DirectionType {
            Newer = 1, // 現在のカーソルより新しいメール
            Older = 2, // 現在のカーソルより古いメール
        }
    }
}
