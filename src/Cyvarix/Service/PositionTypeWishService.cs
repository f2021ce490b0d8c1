/*
 * Submits a wished position type, converting the enum to its integer for the request, and on
 * success reports that value back as the enum.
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
    /// ポジション希望機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class PositionTypeWishService : PositionTypeWishServiceGenerated {

        public PositionTypeWishService() {}

        public void Submit(PositionTypeExt.PositionType positionType, OnSuccessPositionTypeWishServiceSubmit onSuccess, OnFailurePositionTypeWishServiceSubmit onFailure) {
            // The enum is cast to int, so its numeric value is what the server receives.
            Submit((int)positionType, onSuccess, onFailure);
        }

        public override void Submit(int positionType, OnSuccessPositionTypeWishServiceSubmit onSuccess, OnFailurePositionTypeWishServiceSubmit onFailure) {
            var request = new PositionTypeWishSubmitRequest();
            request.parameters.Add("position_type", positionType);

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<PositionTypeWishSubmitResponse>();
                    // onSuccess receives the value that was sent, cast back to the enum, so what
                    // the callback gets does not depend on the response content.
                    onSuccess((PositionTypeExt.PositionType)positionType);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
