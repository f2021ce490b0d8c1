/*
 * Runs the camp event's backend calls and the camp minigame session. StartMinigame first resets
 * the shared CampMinigameState. It then calls PrepareStart, turns the response into initial data,
 * saves that data to the "campMinigameInitial" JSON file and sends Start with the practice token.
 * TryResume can later reload the file into the state. RequestMinigameResult sends Complete with
 * the stored token and the goalkeeper score. It then builds the result page, updates MyUserData
 * and deletes the file. Clear ends the session from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;
using Cyvarix.Models.State;
using Beltelio.Logic.Backend;
using UnityEngine;


namespace Cyvarix.Service
{
	/// <summary>
	/// Overrides the generated camp service calls and adds the minigame flow. Every backend call
	/// goes through ApplicationLogic.Instance.Execute and branches on metadata.isSuccess.
	/// </summary>
	public class CampService : CampServiceGenerated
	{
		/// <summary>
		/// Creates the state on first use and registers it with StateManager. Later calls get the
		/// same instance until StateManager is cleared.
		/// </summary>
		public static CampMinigameState GetMinigameState()
		{
			var state = StateManager.Instance.GetState<CampMinigameState>();
			if (state == null)
			{
				state = new CampMinigameState();
				StateManager.Instance.SetState(state);
			}
			return state;
		}
		/// <summary>
		/// Returns false when no saved session file exists. Otherwise it restores the initial data
		/// and its selected ability into the state, so RequestMinigameResult can run after an
		/// interruption.
		/// </summary>
		public static bool TryResume()
		{
			if (!JsonExporter.ExistsJsonFile("campMinigameInitial"))
			{
				return false;
			}
			var initialData = JsonExporter.ImportJsonFile<CampMinigameInitialData>("campMinigameInitial");
			var state = GetMinigameState();
			state.initialData = initialData;
			state.selectedAbility = initialData.selectedAbilityType;
			return true;
		}

		/// <summary>
		/// Loads the camp top page. It copies fever progress, required physical, featured players,
		/// the player count, BP, title, cheer and rank into a CampTopPageData for the callback.
		/// </summary>
		public override void Enter(OnSuccessCampServiceEnter onSuccess, OnFailureCampServiceEnter onFailure)
		{
			var request = new CampEnterRequest();
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<CampEnterResponse>();
					var pageData = new CampTopPageData();
					pageData.currentFeverPoint = response.eventFeverPoint.point;
					pageData.maxFeverPoint = response.eventFeverPoint.maxPoint;
					pageData.needPhysical = response.needPhysical;
					pageData.otherPlayers = response.pickupPlayers;
					pageData.recentPlayedPlayersNumber = response.playerNum;
					pageData.personalPoints = GetBpPoints(response.userEventPoints);
					pageData.feverExpireAt = response.eventFeverPoint.expiredAt;
					pageData.title = response.title;
					pageData.cheerData = response.cheer;
					pageData.userRank = response.userRank;
					onSuccess(pageData);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// The order matters. The state is reset first, then PrepareStart supplies the response
		/// that becomes the initial data. That data is written to disk before Start is sent, so
		/// TryResume can still recover the session if Start's reply never arrives.
		/// </summary>
		public void StartMinigame(long playerId, int userRank, string campTopParam, Action onSuccess, Action<Metadata> onFailure)
		{
			GetMinigameState().Reset();
			PrepareStart(playerId, GetMinigameState().selectedAbility, response => {
				var initialData = CampMinigameInitialData.CreateFromResponse(response);
				GetMinigameState().initialData = initialData;
				initialData.selectedAbilityType = GetMinigameState().selectedAbility;
				initialData.playerId = playerId;
				initialData.playerBefore = MyUserData.Instance.GetPlayerByPlayerId(playerId);
				initialData.campTopParam = campTopParam;
				initialData.userRankBefore = userRank;
				JsonExporter.ExportJsonFile("campMinigameInitial", initialData);

				// Start's success only refreshes physical through UpdatePhysical; its failure is
				// forwarded to onFailure.
				Start(response.campPracticeToken, startResponse => {
					MyUserData.Instance.UpdatePhysical(startResponse.currentPhysical, startResponse.physicalUpdatedAt);
				}, meta => {
					onFailure(meta);
				});
				// onSuccess fires as soon as Start has been sent, without waiting for its reply.
				// onFailure can therefore still be called afterwards if Start fails.
				onSuccess();
			}, meta => {
				onFailure(meta);
			});
		}

		/// <summary>
		/// Sends player_id and ability_type and passes the whole CampPrepareStartResponse on.
		/// StartMinigame takes the practice token from it.
		/// </summary>
		public override void PrepareStart(long playerId, Const.AbilityType abilityType, OnSuccessCampServicePrepareStart onSuccess, OnFailureCampServicePrepareStart onFailure)
		{
			Debug.Log(playerId);
			var request = new CampPrepareStartRequest();
			request.parameters.Add("player_id", playerId);
			request.parameters.Add("ability_type", abilityType);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<CampPrepareStartResponse>();
					onSuccess(response);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Redeems the practice token from PrepareStart; the parsed CampStartResponse goes to
		/// onSuccess.
		/// </summary>
		public override void Start(string campPracticeToken, OnSuccessCampServiceStart onSuccess, OnFailureCampServiceStart onFailure)
		{
			var request = new CampStartRequest();
			request.parameters.Add("camp_practice_token", campPracticeToken);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response = metadata.backendResult.responseObject.GetContent<CampStartResponse>();
					onSuccess(response);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Needs initialData to have been set by StartMinigame or TryResume, because its token is
		/// sent to Complete. The goalkeeper score is sent as the play score.
		/// </summary>
		public void RequestMinigameResult(int eventId, Action<CampResultPageData> onSuccess, Action<Metadata> onFailure)
		{
			var state = GetMinigameState();
			Complete(state.initialData.GetToken(), state.goalkeeperScore, result => {
				var pageData = new CampResultPageData();
				// basePoints is the raw score that was sent. finalPoints is the BP the server
				// credited, and the clear rank is derived from finalPoints.
				pageData.basePoints = GetMinigameState().goalkeeperScore;
				pageData.finalPoints = GetBpPoints(result.userEventPoints);
				pageData.clearRank = CalcRank(pageData.finalPoints, eventId);
				pageData.itemBonusPercentage = result.eventGameItemCoefficient;
				pageData.teamMemberBonusPercentage = result.withTeamPlayerCoefficient;
				pageData.neededPhysical = result.needPhysical;
				pageData.totalPoints = GetBpPoints(result.userEventTotalPoints);
				// Reward animations are built only when the server returns incentives.
				if (result.userIncentives != null)
				{
					pageData.rewardAnimations = GetRewardAnimationData(result.userIncentives, pageData.finalPoints, pageData.totalPoints, pageData, eventId);
				}
				pageData.recentPlayedMembers = result.withTeamPlayers;
				pageData.selectedAbilityType = state.selectedAbility;
				pageData.playerBefore = state.initialData.playerBefore;
				pageData.dropItem = result.dropItem;
				pageData.userRank = result.userRank;
				pageData.cheerData = result.cheer;
				pageData.abilityPoint = result.abilityPoint;
				// Local user data is updated before the file is deleted and the callback runs, so
				// the next screen sees the new values.
				MyUserData.Instance.UpdateUserData(result.user);
				MyUserData.Instance.AddOrUpdateUserGameItems(result.userGameItems);
				MyUserData.Instance.UpdatePlayer(result.player);
				UpdateUserItems(result.userItems);
				// Deleting the file ends the session, and TryResume returns false from then on.
				JsonExporter.DeleteJsonFile("campMinigameInitial");
				onSuccess(pageData);
			}, meta => {
				onFailure(meta);
			});
		}

		/// <summary>
		/// Sends the token and score and passes only campPracticeResult on to the caller.
		/// </summary>
		public override void Complete(string campPracticeToken, int campPracticeScore, OnSuccessCampServiceComplete onSuccess, OnFailureCampServiceComplete onFailure)
		{
			var request = new CampCompleteRequest();
			request.parameters.Add("camp_practice_token", campPracticeToken);
			request.parameters.Add("camp_practice_score", campPracticeScore);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response =
						metadata.backendResult.responseObject.GetContent<CampCompleteResponse>();
					onSuccess(response.campPracticeResult);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}

		/// <summary>
		/// Removes the saved session file and clears everything in StateManager, not only the camp
		/// state.
		/// </summary>
		public void Clear()
		{
			JsonExporter.DeleteJsonFile("campMinigameInitial");
			StateManager.Instance.Clear();
		}

		/// <summary>
		/// Returns the point of the first BP entry. It returns 0 for a null or empty list, or when
		/// there is no BP entry.
		/// </summary>
		private long GetBpPoints(List<UserEventPointLargeData> points)
		{
			if (points == null || points.Count == 0)
			{
				return 0;
			}
			var bp = points.Find(p => p.type == Const.EventPointType.BP);
			return bp == null ? 0 : bp.point;
		}

		/// <summary>
		/// Returns the scoreTitle of the event's highest border not above bp, with 1 as the floor.
		/// Example: borders 0→1, 100→2, 500→3 with bp 300 gives 2.
		/// </summary>
		private int CalcRank(long bp, int eventId)
		{
			var titles = MasterDataManager.eventScoreTitles.Where(t => t.eventId == eventId).OrderBy(t => t.scoreBorder).ToList();
			var currentTitle = 1;
			var targetTitles = titles.Count;
			for (int i = 0; i < targetTitles; i++)
			{
				var title = titles[i];
				// Titles are sorted ascending, so the first border above bp ends the scan.
				if (title.scoreBorder > bp) 
				{
					break;
				}
				else
				{
					currentTitle = title.scoreTitle;
				}
			}
			return currentTitle;
		}

		private void UpdateUserItems(List<UserItemLargeData> items)
		{
			if (items == null || items.Count == 0)
			{
				return;
			}

			var userData = MyUserData.Instance;
			var targetItems = items.Count;
			for (int i = 0; i < targetItems; i++)
			{
				userData.AddOrUpdateUserItem(items[i]);
			}
		}
		/// <summary>
		/// Builds gauge steps for this play's BP gain. It adds one entry per reward border crossed
		/// between the total before this play and the current total, then one partial entry toward
		/// the next border. When no border lies ahead, it returns an empty list and sets
		/// allRewardsCompleted.
		/// </summary>
		private List<CampRewardAnimationData> GetRewardAnimationData(List<CampPracticeIncentiveData> rewards, long finalPoints, long currentTotalPoints, CampResultPageData pageData, int eventId)
		{
			List<CampRewardAnimationData> datum = new List<CampRewardAnimationData>();
			CampMinigameState state = GetMinigameState();
			// The sections are loaded into the state once and reused for later calls.
			if (state.rewardBpSections == null)
			{
				state.rewardBpSections = MasterDataManager.eventTotalPointSections
					.Where(s => s.eventId == eventId && s.sectionType == SectionType.Single && s.pointType == Const.EventPointType.BP)
					.OrderBy(s => s.point)
					.ToList();
			}
			List<int> rewardBps = MasterDataManager.EventTotalPointRewards(eventId, SectionType.Single).Select(s => s.eventTotalPointSection.point).ToList();
		
			int currentBp = (int)currentTotalPoints;
			int score = (int)finalPoints;
			int beforeBp = currentBp - score;
			// Finds the first border strictly above beforeBp. An exact match steps past that
			// border, since it was already earned; a miss gives the insertion point through the
			// complement. Example: borders 100, 200, 300, total 250, score 120 give beforeBp 130;
			// BinarySearch returns ~1, so the index is 1 (border 200).
			int nextBpIndex = rewardBps.BinarySearch(beforeBp);
			if (0 <= nextBpIndex)
			{
				++nextBpIndex;
			}
			else
			{
				nextBpIndex = ~nextBpIndex;
			}
			// Every border was passed before this play, so there is nothing to animate.
			if (nextBpIndex == rewardBps.Count)
			{
				pageData.allRewardsCompleted = true;
				return datum;
			}
		
			var nextStart = currentBp - score;
			// Continuing the example: border 200 is at most 250. That gives nextBpStart 70 and
			// nextBpEnd -50 clamped to 0, and nextStart becomes 200. Border 300 exceeds 250 and
			// ends the loop.
			while (nextBpIndex < rewardBps.Count && rewardBps[nextBpIndex] <= currentBp)
			{
				int reward = rewardBps[nextBpIndex];
				CampRewardAnimationData animation = new CampRewardAnimationData();
				animation.received = currentBp >= reward;
				animation.nextBpStart = reward - nextStart;
				int nextBpEnd = reward - currentBp;
				if (nextBpEnd < 0) nextBpEnd = 0;
				animation.nextBpEnd = nextBpEnd;
				// Crossed borders take the server's incentives in list order.
				animation.reward = rewards[datum.Count];
				datum.Add(animation);
				nextBpIndex++;
				nextStart = reward - animation.nextBpEnd; // 以前のrewardのnextBpEnd
			}
			// The last border was reached in this play, so no partial next step is added.
			if (nextBpIndex == rewardBps.Count)
			{
				pageData.allRewardsCompleted = true;
				return datum;
			}
		
			// In the example this adds border 300 with nextBpStart 100 and nextBpEnd 50. Its
			// incentive is looked up through the cached section at the same index.
			var nextReward = rewardBps[nextBpIndex];
			CampRewardAnimationData nextAnimation = new CampRewardAnimationData();
			nextAnimation.received = false;
			nextAnimation.nextBpStart = nextReward - nextStart;
			nextAnimation.nextBpEnd = nextReward - currentBp;
			nextAnimation.reward = MasterDataManager.eventTotalPointIncentives.Find(d => d.eventTotalPointSectionId == state.rewardBpSections[nextBpIndex].id);
			datum.Add(nextAnimation);
			return datum;
		}

		/// <summary>
		/// Stores the returned user item locally before the callback and passes the card result on.
		/// A null onSuccess is allowed.
		/// </summary>
		public override void ConsumeItem(int itemId, OnSuccessCampServiceConsumeItem onSuccess, OnFailureCampServiceConsumeItem onFailure)
		{
			var request = new CampConsumeItemRequest();
			request.parameters.Add("item_id", itemId);
			ApplicationLogic.Instance.Execute(request, metadata => {
				if (metadata.isSuccess)
				{
					var response =
						metadata.backendResult.responseObject.GetContent<CampConsumeItemResponse>();
					MyUserData.Instance.AddOrUpdateUserItem(response.userItem);
					onSuccess?.Invoke(response.cardResult);
				}
				else
				{
					onFailure(metadata);
				}
			});
		}
	}
}
