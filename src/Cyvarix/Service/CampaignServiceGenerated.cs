/*
 * Declares the serial campaign calls. SerialCampaignListInfo takes only callbacks, and
 * SerialCampaignUseSerial sends a campaign id and a code string. Each has a short overload that
 * fills in a static do-nothing failure handler, and New returns a fresh CampaignService.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Service {

    /// <summary>
    /// CampaignService の生成された基底: 各 API の抽象メソッドと onFailure を省略できる版
    /// </summary>
    public abstract class CampaignServiceGenerated : AbstractService {

		/// <summary>
		/// Static and shared by every instance; each handler ignores its metadata.
		/// </summary>
		private static OnFailureCampaignServiceSerialCampaignListInfo OnFailureSerialCampaignListInfo = (metadata) => {};
		private static OnFailureCampaignServiceSerialCampaignUseSerial OnFailureSerialCampaignUseSerial = (metadata) => {};

		/// <summary>
		/// CampaignService の実装を生成する
		/// </summary>
		public static CampaignService New() {
			return new CampaignService();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected CampaignServiceGenerated() {}

		public abstract void SerialCampaignListInfo(OnSuccessCampaignServiceSerialCampaignListInfo onSuccess, OnFailureCampaignServiceSerialCampaignListInfo onFailure);
		/// <summary>
		/// The code is passed on as given; this layer neither trims it nor checks it.
		/// </summary>
		public abstract void SerialCampaignUseSerial(int serialCampaignId, string code, OnSuccessCampaignServiceSerialCampaignUseSerial onSuccess, OnFailureCampaignServiceSerialCampaignUseSerial onFailure);

		/// <summary>
		/// onFailure を省略すると何もしないエラーハンドリングになります
		/// </summary>
		public void SerialCampaignListInfo(OnSuccessCampaignServiceSerialCampaignListInfo onSuccess) {
			SerialCampaignListInfo(onSuccess, OnFailureSerialCampaignListInfo);
		}
		public void SerialCampaignUseSerial(int serialCampaignId, string code, OnSuccessCampaignServiceSerialCampaignUseSerial onSuccess) {
			// Arguments are forwarded unchanged; only the failure handler is added.
			SerialCampaignUseSerial(serialCampaignId, code, onSuccess, OnFailureSerialCampaignUseSerial);
		}
	}
}
