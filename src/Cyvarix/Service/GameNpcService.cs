/*
 * Fetches a simple profile for one NPC by user id and passes the player and team from the response
 * to onSuccess, or the Metadata to onFailure.
 */
using Beltelio.Logic.Backend;
using Cyvarix.Models.Data;
using Cyvarix.Logic;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;


namespace Cyvarix.Service {
public class GameNpcService : GameNpcServiceGenerated {
	public GameNpcService() : base() {

	}

    public override void ProfileSimple(long userId, OnSuccessGameNpcServiceProfileSimple onSuccess, OnFailureGameNpcServiceProfileSimple onFailure)
    {
        GameNpcProfileSimpleRequest request = new GameNpcProfileSimpleRequest();
        // userId is sent as user_id with no local check before the request.
        request.parameters.Add("user_id", userId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                GameNpcProfileSimpleResponse response = metadata.backendResult.responseObject.GetContent<GameNpcProfileSimpleResponse>();
                onSuccess(response.player, response.team);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }
}
}
