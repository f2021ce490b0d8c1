/*
 * Handles store purchases and gold balance requests, keeping MyUserData.Instance.gold in line with
 * the server. Each store purchase method skips the request when its receipt fields are empty and
 * reports the current local gold instead. Otherwise it sends the receipt data with the price and
 * stores the returned gold. It also resolves the optional market item id through MasterDataManager
 * before calling onSuccess. Agreement records the consent flag locally only after the server
 * accepts it, and GoldInformation refreshes gold and splits it into free and paid parts.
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
    /// 市場(課金)機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class MarketService : MarketServiceGenerated {
        public delegate void OnSuccessPurchaseGold();
        public delegate void OnFailurePurchaseGold(Metadata metadata);

        public override void PurchaseAppstore(string receipt, string currencyPrice, OnSuccessMarketServicePurchaseAppstore onSuccess, OnFailureMarketServicePurchaseAppstore onFailure) {
            // Null and empty receipts are both caught here; on this path onSuccess gets null
            // message and item, and onFailure is not called.
            if (string.IsNullOrEmpty(receipt)) {
                // 管理画面からの課金を予約し開封処理したレシート結果を無視するための処理
                onSuccess(MyUserData.Instance.gold, null, null);
                return;
            }

            var request = new MarketPurchaseAppstoreRequest();
            request.parameters.Add("receipt", receipt);
            request.parameters.Add("currency_price", currencyPrice);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<MarketPurchaseAppstoreResponse>();
                    // Gold is overwritten with the server amount before onSuccess, so the callback
                    // and MyUserData agree.
                    MyUserData.Instance.gold = response.gold;
                    // A response without marketItemId yields a null market item instead of a
                    // master data lookup.
                    var marketItem = response.marketItemId.HasValue ? MasterDataManager.GetMarketItem(response.marketItemId.Value) : null;
                    onSuccess(response.gold, response.overflowMessage, marketItem);
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void PurchaseGoogleplay(string signedData, string signature, string currencyPrice, OnSuccessMarketServicePurchaseGoogleplay onSuccess, OnFailureMarketServicePurchaseGoogleplay onFailure) {
            // Either an empty signed data or an empty signature alone is enough to skip the
            // request.
            if (string.IsNullOrEmpty(signedData) || string.IsNullOrEmpty(signature)) {
                // 管理画面からの課金を予約し開封処理したレシート結果を無視するための処理
                onSuccess(MyUserData.Instance.gold, null, null);
                return;
            }

            var request = new MarketPurchaseGoogleplayRequest();
            request.parameters.Add("signed_data", signedData);
            request.parameters.Add("signature", signature);
            request.parameters.Add("currency_price", currencyPrice);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<MarketPurchaseGoogleplayResponse>();
                    // The purchase response gold is stored locally before onSuccess, the same way
                    // as in PurchaseAppstore.
                    MyUserData.Instance.gold = response.gold;
                    var marketItem = response.marketItemId.HasValue ? MasterDataManager.GetMarketItem(response.marketItemId.Value) : null;
                    onSuccess(response.gold, response.overflowMessage, marketItem);
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void Agreement(bool isAdult, OnSuccessMarketServiceAgreement onSuccess, OnFailureMarketServiceAgreement onFailure) {
            var request = new MarketAgreementRequest();
            // The flag goes out as an integer, 1 for true and 0 for false.
            request.parameters.Add("is_adult", isAdult?1:0);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    // Stored only on success, so a failed request leaves the previous local value
                    // in place.
                    MyUserData.Instance.isAgreedPurchase = isAdult;
                    onSuccess();
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void GoldInformation(bool isVerbose, OnSuccessMarketServiceGoldInformation onSuccess, OnFailureMarketServiceGoldInformation onFailure) {
            var request = new MarketGoldInformationRequest();
            // isVerbose is sent as 1 or 0 in the same way as the agreement flag.
            request.parameters.Add("is_verbose", isVerbose ? 1 : 0);
            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<MarketGoldInformationResponse>();
                    MyUserData.Instance.gold = response.havingAmount;
                    // Missing free or paid amounts are reported as 0; free 100 with no paid yields
                    // (havingAmount, 100, 0).
                    int free = response.free.HasValue ? response.free.Value : 0;
                    int paid = response.paid.HasValue ? response.paid.Value : 0;
                    onSuccess(response.havingAmount, free, paid);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
