/*
 * Declares the market calls (App Store and Google Play purchase, agreement and gold information)
 * as abstract methods that take success and failure handlers. Each has an overload without
 * onFailure that forwards a static no-op handler. A failed call made through such an overload
 * reaches no handler at all, so a caller that must react to a rejected purchase needs the
 * four-argument form. New builds a MarketService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// MarketService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class MarketServiceGenerated : AbstractService {

		/// <summary>
		/// There is one shared, static, do-nothing delegate per call, and the overloads below pass
		/// it wherever the caller gave none.
		/// </summary>
		private static OnFailureMarketServicePurchaseAppstore OnFailurePurchaseAppstore = (metadata) => {};
		private static OnFailureMarketServicePurchaseGoogleplay OnFailurePurchaseGoogleplay = (metadata) => {};
		private static OnFailureMarketServiceAgreement OnFailureAgreement = (metadata) => {};
		private static OnFailureMarketServiceGoldInformation OnFailureGoldInformation = (metadata) => {};

		/// <summary>
		/// MarketService の実装を生成する
		/// </summary>
		public static MarketService New() {
			return new MarketService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected MarketServiceGenerated() {}

		public abstract void PurchaseAppstore(string receipt, string currencyPrice, OnSuccessMarketServicePurchaseAppstore onSuccess, OnFailureMarketServicePurchaseAppstore onFailure);
		/// <summary>
		/// The Google Play form takes signedData and signature separately, where the App Store form
		/// takes a single receipt; both carry currencyPrice as a string.
		/// </summary>
		public abstract void PurchaseGoogleplay(string signedData, string signature, string currencyPrice, OnSuccessMarketServicePurchaseGoogleplay onSuccess, OnFailureMarketServicePurchaseGoogleplay onFailure);
		public abstract void Agreement(bool isAdult, OnSuccessMarketServiceAgreement onSuccess, OnFailureMarketServiceAgreement onFailure);
		public abstract void GoldInformation(bool isVerbose, OnSuccessMarketServiceGoldInformation onSuccess, OnFailureMarketServiceGoldInformation onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void PurchaseAppstore(string receipt, string currencyPrice, OnSuccessMarketServicePurchaseAppstore onSuccess) {
			PurchaseAppstore(receipt, currencyPrice, onSuccess, OnFailurePurchaseAppstore);
		}
		public void PurchaseGoogleplay(string signedData, string signature, string currencyPrice, OnSuccessMarketServicePurchaseGoogleplay onSuccess) {
			PurchaseGoogleplay(signedData, signature, currencyPrice, onSuccess, OnFailurePurchaseGoogleplay);
		}
		public void Agreement(bool isAdult, OnSuccessMarketServiceAgreement onSuccess) {
			Agreement(isAdult, onSuccess, OnFailureAgreement);
		}
		public void GoldInformation(bool isVerbose, OnSuccessMarketServiceGoldInformation onSuccess) {
			GoldInformation(isVerbose, onSuccess, OnFailureGoldInformation);
		}
	}
}
