/*
 * Sends locker requests and mirrors their results into MyUserData. Equipping clears every local
 * game item's equipped flag, merges the server's item list back in, refreshes the avatar and
 * tutorial phase, then signals success. Consuming a recovery item updates the user record only
 * when one is returned, then updates the item. It passes user, player and item to onSuccess.
 */
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using KLib.Log;
using Cyvarix.Common;

namespace Cyvarix.Service {
    /// <summary>
    /// ロッカー機能のためのサービスクラス
    /// 共通部分は Generated 側に実装すること
    ///
    /// 再自動生成しても上書きされないので、独自実装はこのファイルに書くこと
    /// </summary>
    public class LockerService : LockerServiceGenerated {

        public LockerService() {}

		public override void GameItemEquip(long? uniformId, long? socksId, long? spikeId, OnSuccessLockerServiceGameItemEquip onSuccess, OnFailureLockerServiceGameItemEquip onFailure) {
            var request = new LockerGameItemEquipRequest();
			// Each slot is sent only when it holds a positive id; null, zero or negative values
			// leave that parameter out. For example, uniformId 5 with socksId 0 sends only
			// uniform_id.
			if(uniformId != null)
            	if(uniformId != null && 0 < uniformId) request.parameters.Add("uniform_id", uniformId);
			if(socksId != null)
            	if(socksId != null && 0 < socksId) request.parameters.Add("socks_id", socksId);
			if(spikeId != null)
            	if(spikeId != null && 0 < spikeId) request.parameters.Add("spike_id", spikeId);

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<LockerGameItemEquipResponse>();

                    // MyUserData を消すよりも、個々の装着を解除したほうが処理が早いのでこちら
                    foreach(var userGameItem in MyUserData.Instance.userGameItems) {
                        userGameItem.isEquipped = false;
                    }
                    // The response items are merged after the reset, so the equipped flags come
                    // from the response rather than from the previous local state.
                    MyUserData.Instance.AddOrUpdateUserGameItems(response.userGameItems);
                    // The avatar is rebuilt only after the merge, so it reflects the new
                    // equipment.
                    MyUserData.Instance.UpdateAvatar();

                    response.ApplyTutorialPhaseToMyUserData();

                    onSuccess();
                } else {
                    onFailure(metadata);
                }
            });
        }

        public override void RecoveryItemConsume(int itemId, int? amount, OnSuccessLockerServiceRecoveryItemConsume onSuccess, OnFailureLockerServiceRecoveryItemConsume onFailure) {
            var request = new LockerRecoveryItemConsumeRequest();
            request.parameters.Add("item_id", itemId);
            // amount falls back to 1 when it is null or not positive: null or -3 sends 1, while 4
            // sends 4.
            request.parameters.Add("amount", (amount.HasValue && amount.Value > 0) ? amount.Value : 1);

            ApplicationLogic.Instance.Execute(request, (metadata) => {
                if (metadata.isSuccess) {
                    var response = metadata.backendResult.responseObject.GetContent<LockerRecoveryItemConsumeResponse>();
                    // A null user in the response leaves the local user data untouched, while the
                    // item update below still runs.
                    if (response.user != null) {
                        MyUserData.Instance.UpdateUserData(response.user);
                    }
                    MyUserData.Instance.AddOrUpdateUserItem(response.userItem);
                    onSuccess(response.user, response.player, response.userItem);
                } else {
                    onFailure(metadata);
                }
            });
        }
    }
}
