/*
 * Runs gacha draws and fetches gacha odds from the backend. Draw writes the returned gold, gacha
 * points, coin, item and game items into MyUserData.Instance, then applies the response's tutorial
 * phase, all before calling onSuccess, so the callback already sees the updated values. Odds only
 * passes the gacha list on. Failures go to onFailure with the Metadata, and local data is left as
 * it was.
 */
using Beltelio.Logic.Backend;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;

namespace Cyvarix.Service {
public class GachaService : GachaServiceGenerated {
	public GachaService() : base() {

	}

    public override void Draw(int gachaId, GachaData.GachaType gachaType, OnSuccessGachaServiceDraw onSuccess, OnFailureGachaServiceDraw onFailure)
    {
        Cyvarix.Models.Data.Request.GachaDrawRequest request = new Cyvarix.Models.Data.Request.GachaDrawRequest();
        request.parameters.Add("gacha_id", gachaId);
        request.parameters.Add("gacha_type", gachaType);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                Cyvarix.Models.Data.Response.GachaDrawResponse response = metadata.backendResult.responseObject.GetContent<Cyvarix.Models.Data.Response.GachaDrawResponse>();
                // Balances are overwritten with the server's totals rather than reduced by a cost
                // worked out locally.
                MyUserData.Instance.gold = response.gold;
                MyUserData.Instance.gachaPoint = response.gachaPoint;
                MyUserData.Instance.coin = response.coin;
                MyUserData.Instance.AddOrUpdateUserItem(response.userItem);
                MyUserData.Instance.AddOrUpdateUserGameItems(response.userGameItems);
                response.ApplyTutorialPhaseToMyUserData();
                // The game items merged above are also handed to the caller, together with the
                // gifts from the response.
                onSuccess(response.userGameItems, response.userGifts);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void Odds(OnSuccessGachaServiceOdds onSuccess, OnFailureGachaServiceOdds onFailure)
    {
        GachaOddsRequest request = new GachaOddsRequest();
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                Cyvarix.Models.Data.Response.GachaOddsResponse response = metadata.backendResult.responseObject.GetContent<Cyvarix.Models.Data.Response.GachaOddsResponse>();
                onSuccess(response.gachaList);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }
}
}
