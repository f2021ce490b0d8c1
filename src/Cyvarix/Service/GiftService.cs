/*
 * Wraps the gift endpoints. Each call builds a request with named parameters and hands it to
 * ApplicationLogic.Instance.Execute. In the callback it either parses the typed response and calls
 * onSuccess, or passes the metadata to onFailure. Both receive overloads that take gift data
 * reduce to the id-list form of ReceiveMulti. So every receive path sends the same user_gift_ids
 * request and applies receivable products to MyUserData before onSuccess runs.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using KLib.Log;

namespace Cyvarix.Service {
    /// <summary>
    /// ギフト機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class GiftService : GiftServiceGenerated {

        public GiftService() {}

        public override void List(int? page, OnSuccessGiftServiceList onSuccess, OnFailureGiftServiceList onFailure) {
            var request = new GiftListRequest();

            // page is sent only when it has a value; a null page leaves the parameter out of the
            // request instead of sending a default.
            if (page.HasValue) {
                request.parameters.Add("page", page.Value);
            }

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<GiftListResponse>();
                    onSuccess(response.userGifts, response.pager);
                } else {
                    onFailure(metadata);
                }
            });
        }

        /// <summary>
        /// Wraps the single gift's id in a one-element list (id 42 becomes [42]) so single and bulk
        /// receipt share one request path.
        /// </summary>
        public void Receive(UserGiftDetailData userGift, OnSuccessGiftServiceReceiveMulti onSuccess, OnFailureGiftServiceReceiveMulti onFailure) {
            ReceiveMulti(new List<long>{ userGift.id }, onSuccess, onFailure);
        }

        public void ReceiveMulti(List<UserGiftDetailData> userGifts, OnSuccessGiftServiceReceiveMulti onSuccess, OnFailureGiftServiceReceiveMulti onFailure) {
            // Ids keep the order of the input list, and duplicates are passed through as given.
            var ids = new List<long>();
            foreach(var userGift in userGifts) {
                ids.Add(userGift.id);
            }
            ReceiveMulti(ids, onSuccess, onFailure);
        }

        public override void ReceiveMulti(List<long> userGiftIds, OnSuccessGiftServiceReceiveMulti onSuccess, OnFailureGiftServiceReceiveMulti onFailure) {
            var request = new GiftReceiveMultiRequest();

            request.parameters.Add("user_gift_ids", userGiftIds);

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<GiftReceiveMultiResponse>();

                    // Rewards are written into MyUserData before onSuccess, so the callback
                    // already sees the updated local state.
                    response.ApplyReceivableProductToMyUserData();
                    onSuccess(response.receivedUserGifts);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
