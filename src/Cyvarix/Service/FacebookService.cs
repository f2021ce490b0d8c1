/*
 * Links the player's account to a Facebook access token through the backend. Auth sends the token
 * in one request. Transfer runs a challenge-response exchange through RootService.ChallengeTasks
 * and, on success, replaces the locally stored token with the one the server returns. Results
 * reach the caller only through the onSuccess or onFailure delegates, and the backend Metadata is
 * passed on failure.
 */
using Beltelio.Logic.Backend;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Logic;

namespace Cyvarix.Service {
public class FacebookService : FacebookServiceGenerated {
	public FacebookService() : base() {

	}

    public override void Auth(string facebookAccessToken, OnSuccessFacebookServiceAuth onSuccess, OnFailureFacebookServiceAuth onFailure)
    {
        FacebookAuthRequest request = new FacebookAuthRequest();
        request.parameters.Add("facebook_access_token", facebookAccessToken);
        ApplicationLogic.Instance.Execute(request, delegate(Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void Transfer(string uuid, string facebookAccessToken, OnSuccessFacebookServiceTransfer onSuccess, OnFailureFacebookServiceTransfer onFailure)
    {
        // The first lambda builds a request from the previous challenge value it gets as
        // lastResult, and the second lambda receives the final Metadata.
        RootService.New().ChallengeTasks(
            // チャレンジ
            (lastResult, callback) => {
                Cyvarix.Models.Data.Request.FacebookTransferRequest request = new Cyvarix.Models.Data.Request.FacebookTransferRequest();
                request.parameters.Add("uuid", uuid);
                request.parameters.Add("facebook_access_token", facebookAccessToken);
                // The request carries both the challenge value and the response generated from it.
                request.parameters.Add("response", RootService.New().GenerateResponse(lastResult));
                request.parameters.Add("challenge", lastResult);
                ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
                {
                    if (metadata.isSuccess)
                    {
                        Cyvarix.Models.Data.Response.FacebookTransferResponse response = metadata.backendResult.responseObject.GetContent<Cyvarix.Models.Data.Response.FacebookTransferResponse>();
                        // The old token is deleted before the server's token is saved, so the
                        // token left in storage is the one from this response.
                        RegisterService.New().DeleteToken(false);
                        MyUserData.Instance.SaveToken(response.token);
                    }
                    // callback runs on failure as well as on success, so ChallengeTasks always
                    // gets the Metadata back.
                    callback(metadata);
                }, BackendOption.CanCancelRetrying);
            },
            // チャレンジ完了
            metadata => {
                // State is cleared whether the transfer succeeded or failed.
                StateManager.Instance.Clear();
                if (metadata.isSuccess)
                {
                    onSuccess();
                }
                else
                {
                    onFailure(metadata);
                }
            }
        );
    }

    public void Transfer(string facebookAccessToken, OnSuccessFacebookServiceTransfer onSuccess, OnFailureFacebookServiceTransfer onFailure)
    {
        // Overload that fills in the UUID from RegisterService and then delegates to the full
        // Transfer.
        Transfer(RegisterService.New().GetUuid(), facebookAccessToken, onSuccess, onFailure);
    }
}
}
