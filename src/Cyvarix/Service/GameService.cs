/*
 * Declares failure callbacks for the game calls and implements the two position wish calls. Each
 * call builds a request with snake_case parameters and runs it through
 * ApplicationLogic.Instance.Execute. On success the callback reads the typed response out of
 * metadata.backendResult and passes its positionIds to onSuccess; otherwise it hands the metadata
 * to onFailure. The read and the submit follow this same path and differ only in the request type
 * and the extra position_ids parameter.
 */
using System.Collections.Generic;
using Cyvarix.Logic;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Service
{
	public delegate void OnFailureGameServiceBuyBoostItem(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGameAwokenSkillResult(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGamePositionWish(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceGamePositionWishSubmit(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceMeeting(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServicePlay(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceReceiveIncentive(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceReceiveSnsShareIncentive(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceResult(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceSchedule(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceSubmitPlayStyle(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceTeamMemberPlayStyle(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureGameServiceTop(Cyvarix.Models.Data.Metadata metadata);
}

namespace Cyvarix.Service
{
	/// <summary>
	/// The game calls: the positions a player wishes to play in a game.
	/// </summary>
	public class GameService : GameServiceGenerated
	{
		/// <summary>
		/// Reads the stored position wish for one game. gameId is sent as game_id, and the result
		/// is just the list of position ids.
		/// </summary>
		public override void GamePositionWish(long gameId, OnSuccessGameServiceGamePositionWish onSuccess, OnFailureGameServiceGamePositionWish onFailure)
		{
			var request = new GamePositionWishRequest();
			request.parameters.Add("game_id", gameId);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					// GetContent is called only on success, so a failed reply is never parsed as
					// this response type.
					var response = metadata.backendResult.responseObject.GetContent<GamePositionWishResponse>();
					onSuccess(response.positionIds);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// The caller gets the wish as the server kept it.
		/// </summary>
		public override void GamePositionWishSubmit(long gameId, List<int> positionIds, OnSuccessGameServiceGamePositionWishSubmit onSuccess, OnFailureGameServiceGamePositionWishSubmit onFailure)
		{
			var request = new GamePositionWishSubmitRequest();
			request.parameters.Add("game_id", gameId);
			// The list is sent as given; this method does no ordering or duplicate check.
			request.parameters.Add("position_ids", positionIds);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<GamePositionWishSubmitResponse>();
					onSuccess(response.positionIds);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
