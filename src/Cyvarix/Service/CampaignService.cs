/*
 * Runs the serial campaign backend calls. Each one builds a request and runs it through
 * ApplicationLogic.Instance.Execute. It then hands either part of the parsed response or the
 * failure metadata to the caller's callback.
 */
using Beltelio.Logic.Backend;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Models.Data;
using Cyvarix.Logic;
using Cyvarix.Common;
using UnityEngine;

namespace Cyvarix.Service
{
    public class CampaignService : CampaignServiceGenerated
    {
        /// <summary>
        /// 連続キャンペーン情報取得
        /// </summary>
        public override void SerialCampaignListInfo(OnSuccessCampaignServiceSerialCampaignListInfo onSuccess, OnFailureCampaignServiceSerialCampaignListInfo onFailure)
        {
            var request = new SerialCampaignListInfoRequest();
            ApplicationLogic.Instance.Execute(request, meta =>
            {
                if (meta.isSuccess)
                {
                    var response = meta.backendResult.responseObject.GetContent<SerialCampaignListInfoResponse>();
                    // Only the serialCampaigns list is passed to the caller.
                    onSuccess(response.serialCampaigns);
                }
                else
                {
                    // On failure, the whole metadata is passed on unchanged.
                    onFailure(meta);
                }
            });
        }

        /// <summary>
        /// 連続キャンペーン券利用
        /// </summary>
        /// <param name="serialCampaignId">The serial campaign identifier.</param>
        /// <param name="code">The code.</param>
        /// <param name="onSuccess">On success.</param>
        /// <param name="onFailure">On failure.</param>
        public override void SerialCampaignUseSerial(int serialCampaignId, string code, OnSuccessCampaignServiceSerialCampaignUseSerial onSuccess, OnFailureCampaignServiceSerialCampaignUseSerial onFailure)
        {
            var request = new SerialCampaignUseSerialRequest();
            // The campaign id and the code are sent as given, with no local checks.
            request.parameters.Add("serial_campaign_id", serialCampaignId);
            request.parameters.Add("code", code);
            ApplicationLogic.Instance.Execute(request, meta =>
            {
                if (meta.isSuccess)
                {
                    var response =
                        meta.backendResult.responseObject.GetContent<SerialCampaignUseSerialResponse>();
                    // Received products are applied to MyUserData before the callback, so only the
                    // isOverflow flag goes back to the caller.
                    response.ApplyReceivableProductToMyUserData();
                    onSuccess(response.isOverflow);
                }
                else
                {
                    onFailure(meta);
                }
            });
        }
    }
}
