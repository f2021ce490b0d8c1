/*
 * Reads and casts votes on field formations. Top fetches the current voting state and Vote submits
 * a choice. Both unpack the backend response into plain values for the caller's onSuccess
 * delegate, or pass the Metadata to onFailure.
 */
using Beltelio.Logic.Backend;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;

namespace Cyvarix.Service {
public class FieldFormationService : FieldFormationServiceGenerated {
	public FieldFormationService() : base() {

	}

    public override void Top(OnSuccessFieldFormationServiceTop onSuccess, OnFailureFieldFormationServiceTop onFailure)
    {
        Cyvarix.Models.Data.Request.FieldFormationTopRequest request = new Cyvarix.Models.Data.Request.FieldFormationTopRequest();
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                Cyvarix.Models.Data.Response.FieldFormationTopResponse response = metadata.backendResult.responseObject.GetContent<Cyvarix.Models.Data.Response.FieldFormationTopResponse>();
                // Passes three values in this order: the player's own vote, the list of voted
                // formation ids, and the current formation id.
                onSuccess(response.myVotedFieldFormationId, response.votedFieldFormationIds, response.fieldFormationId);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void Vote(int fieldFormationId, OnSuccessFieldFormationServiceVote onSuccess, OnFailureFieldFormationServiceVote onFailure)
    {
        FieldFormationVoteRequest request = new FieldFormationVoteRequest();
        request.parameters.Add("field_formation_id", fieldFormationId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                Cyvarix.Models.Data.Response.FieldFormationVoteResponse response = metadata.backendResult.responseObject.GetContent<Cyvarix.Models.Data.Response.FieldFormationVoteResponse>();
                // Unlike Top, this passes only the player's vote and the voted ids, with no
                // current formation id.
                onSuccess(response.myVotedFieldFormationId, response.votedFieldFormationIds);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }
}
}
