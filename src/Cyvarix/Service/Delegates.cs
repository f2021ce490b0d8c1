/*
 * Declares void-returning delegate types that serve as result callbacks. Every type in the
 * OnFailure region takes a single Models.Data.Metadata. The OnSuccess types carry per-action
 * values drawn from Models.Data and Models.Data.Response, or take no arguments at all. Each
 * declaration is its own delegate type, even where two signatures match. A lambda or method group
 * with the right parameters converts to any matching type, but a variable of one type cannot be
 * assigned to another without wrapping it. Because nothing is returned, a handler can only act on
 * what it receives and cannot pass a result back through the call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Service
{
    #region OnFailure

    /// <summary>
    /// Each failure type from here to the end of the region has the same single Metadata parameter.
    /// One shared method taking a Metadata can therefore be supplied to any of them by method-group
    /// conversion. Even so, an OnFailureProfileServiceTeamRanking instance cannot be stored in an
    /// OnFailureProfileServiceTeamScore variable directly. It has to be rewrapped, for example as
    /// new OnFailureProfileServiceTeamScore(existing.Invoke) or a lambda.
    /// </summary>
    public delegate void OnFailureProfileServiceTeamRanking(Models.Data.Metadata metadata);
    public delegate void OnFailureProfileServiceTeamScore(Models.Data.Metadata metadata);
    /// <summary>
    /// These three push-notification failure types have identical signatures. The type chosen
    /// decides only which parameter or field a handler can be passed to, not what the handler
    /// receives.
    /// </summary>
    public delegate void OnFailurePushNotificationServiceOpen(Models.Data.Metadata metadata);
    public delegate void OnFailurePushNotificationServiceSettings(Models.Data.Metadata metadata);
    public delegate void OnFailurePushNotificationServiceSwitch(Models.Data.Metadata metadata);
    /// <summary>
    /// The Register group's failure types differ only by name. A handler written for one of them
    /// works for any other once it is converted or wrapped, since the argument is always the same
    /// Metadata.
    /// </summary>
    public delegate void OnFailureRegisterServiceCheckDevice(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServicePreSignup(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServicePublishPasswordGoogle(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServiceSaveApnsToken(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServiceSaveGcmToken(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServiceSignup(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServiceTransfer(Models.Data.Metadata metadata);
    public delegate void OnFailureRegisterServiceTransferGoogle(Models.Data.Metadata metadata);
    /// <summary>
    /// Like every failure type here, this one receives only the Metadata object. Any detail a
    /// handler needs about the failed call has to be read from that object, because no other
    /// parameter exists.
    /// </summary>
    public delegate void OnFailureRootServiceBootstrapJson(Models.Data.Metadata metadata);
    public delegate void OnFailureRootServiceClientDataJson(Models.Data.Metadata metadata);
    public delegate void OnFailureRootServicePing(Models.Data.Metadata metadata);
    public delegate void OnFailureRootServiceRequestChallenge(Models.Data.Metadata metadata);
    public delegate void OnFailureRootServiceStartupJson(Models.Data.Metadata metadata);
    public delegate void OnFailureRootServiceValidateName(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceAcceptOffer(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceAppealTeam(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceDeleteAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceDeleteOffer(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceDeleteTeamAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceListAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceListOffer(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceListOfferedTeam(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceOffer(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceRejectOffer(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceShowMyAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureScoutServiceShowMyTeamAppeal(Models.Data.Metadata metadata);
    public delegate void OnFailureSeasonServiceVsNpcTeamRanking(Models.Data.Metadata metadata);
    public delegate void OnFailureSeasonServiceVsNpcTeamRankingContainsTeam(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceExchangeGold(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceExtensionSale(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceGameItemSale(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceItemPurchase(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceItemSale(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceMultiGameItemSale(Models.Data.Metadata metadata);
    public delegate void OnFailureShopServiceMultiItemPurchase(Models.Data.Metadata metadata);
    /// <summary>
    /// The parameter here is named meta, while most neighbours use metadata. Positional invocation
    /// is unaffected. An invocation that uses a named argument must match this delegate's own name,
    /// so callback(meta: m) compiles and callback(metadata: m) does not.
    /// </summary>
    public delegate void OnFailureSlingServiceComplete(Models.Data.Metadata meta);
    /// <summary>
    /// Within the Sling group this type uses the parameter name metadata, unlike the meta used by
    /// the types around it. This matters only when the delegate is invoked with named arguments.
    /// </summary>
    public delegate void OnFailureSlingServiceConsumeItem(Models.Data.Metadata metadata);
    public delegate void OnFailureSlingServiceEnter(Models.Data.Metadata meta);
    public delegate void OnFailureSlingServicePrepareStart(Models.Data.Metadata meta);
    public delegate void OnFailureSlingServiceStart(Models.Data.Metadata meta);
    public delegate void OnFailureTeamMemberRankingServiceList(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceAcceptRequest(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceCancelVoteKickout(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceChangeAdmin(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceDeleteRequest(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceListCandidateKickout(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceListReceivedRequest(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceListRequested(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceRejectRequest(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceRequestJoining(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamMemberServiceVoteKickout(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceCreate(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceLeagueInfo(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceMyPage(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceRecommend(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceSearchForJoin(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceSearchForPrivate(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceSearchTeamName(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceTransfer(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamServiceTransferLeague(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamTimelineServiceHistory(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamTimelineServiceRecent(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamTimelineServiceSubmit(Models.Data.Metadata metadata);
    public delegate void OnFailureTeamTimelineServiceUpdateInfo(Models.Data.Metadata metadata);
    public delegate void OnFailureTournamentServiceBoard(Models.Data.Metadata metadata);
    public delegate void OnFailureTutorialServicePassCheckPoint(Models.Data.Metadata metadata);
    public delegate void OnFailureTutorialServicePassCheckPointUser(Models.Data.Metadata metadata);
    public delegate void OnFailureTutorialServiceTutorialJson(Models.Data.Metadata metadata);
    /// <summary>
    /// Invoking a delegate variable that holds null throws NullReferenceException. If several
    /// handlers are combined with +=, they run in subscription order, and an exception from one
    /// stops the rest from running.
    /// </summary>
    public delegate void OnFailureUserServiceLogin(Models.Data.Metadata metadata);
    public delegate void OnFailureUserServiceUserInfo(Models.Data.Metadata metadata);

    #endregion

    #region OnSuccess

    /// <summary>
    /// Parameterless success types carry no payload. A handler bound to one learns only that it was
    /// invoked, and a method with any parameters will not convert to it.
    /// </summary>
    public delegate void OnSuccessAvatarServiceChange();
    public delegate void OnSuccessAvatarServiceEdit();
    public delegate void OnSuccessAwokenSkillServiceEdit();
    /// <summary>
    /// Two delegate types are declared on this one line, and their parameter lists are identical.
    /// updateAt is a DateTime, and rankingBorderLine is int? that a handler must test with HasValue
    /// before reading Value. Reading Value on null throws InvalidOperationException. The three
    /// Models.Data parameters sit next to each other, and each must be supplied in declared order.
    /// </summary>
    public delegate void OnSuccessBlockServiceTeamRanking(bool isUpdate, DateTime updateAt, Models.Data.SeasonLargeData seasonData, Models.Data.BlockMinimumData blockData, Models.Data.PagerData pagerData, Models.Data.TeamRankingData teamRankingData, List<Models.Data.TeamRankingData> teamRankingDataList, int limitOnParticipationNum, int? rankingBorderLine);            public delegate void OnSuccessBlockServiceTeamRankingContainsTeam(bool isUpdate, DateTime updateAt, Models.Data.SeasonLargeData seasonData, Models.Data.BlockMinimumData blockData, Models.Data.PagerData pagerData, Models.Data.TeamRankingData teamRankingData, List<Models.Data.TeamRankingData> teamRankingDataList, int limitOnParticipationNum, int? rankingBorderLine);
    /// <summary>
    /// Here the bool isUpdated is the last parameter, whereas in the ranking types above isUpdate
    /// comes first. A handler reused across these must follow each type's own order.
    /// </summary>
    public delegate void OnSuccessBlockServiceUserRanking(DateTime updateAt, Models.Data.BlockUserRankingData blockUserRanking, Models.Data.TeamMinimumData team, Models.Data.EquippedPlayerData equippedPlayer, List<Models.Data.BlockUserRankingDetailData> blockUserRankingDetails, bool isUpdated);
    public delegate void OnSuccessCampServiceComplete(Models.Data.CampPracticeResultLargeData resultData);
    /// <summary>
    /// cardResult is typed object, so the signature fixes nothing about its runtime type. A handler
    /// must cast or pattern-match it. A direct cast to the wrong type throws InvalidCastException,
    /// while 'as' yields null instead.
    /// </summary>
    public delegate void OnSuccessCampServiceConsumeItem(object cardResult);
    public delegate void OnSuccessCampServiceEnter(Models.Data.CampTopPageData topPageData);
    /// <summary>
    /// The whole Models.Data.Response object is passed rather than separate fields. A handler reads
    /// whatever members CampPrepareStartResponse exposes.
    /// </summary>
    public delegate void OnSuccessCampServicePrepareStart(Models.Data.Response.CampPrepareStartResponse response);
    public delegate void OnSuccessCampServiceStart(Models.Data.Response.CampStartResponse response);

    /// <summary>
    /// Collections arrive as List&lt;T&gt; references. The signature itself does not say whether a
    /// list may be empty or null, so code iterating it depends on what the invoker passes.
    /// </summary>
    public delegate void OnSuccessCampaignServiceSerialCampaignListInfo(List<Models.Data.SerialCampaignLargeData> serialCampaigns);
    public delegate void OnSuccessCampaignServiceSerialCampaignUseSerial(bool isOverLimit);
    /// <summary>
    /// The single bool is the only outcome information; the type passes nothing else.
    /// </summary>
    public delegate void OnSuccessCollectionServiceComplete(bool isOverflow);
    public delegate void OnSuccessCollectionServiceWishlistAdd();
    public delegate void OnSuccessCollectionServiceWishlistCancel();
    public delegate void OnSuccessCollectionServiceWishlistClose();
    public delegate void OnSuccessCollectionServiceWishlistFriendListInfo(Models.Data.PagerData pager);
    public delegate void OnSuccessCollectionServiceWishlistGrant(bool keepItem);
    public delegate void OnSuccessCollectionServiceWishlistListInfo();
    public delegate void OnSuccessErrorServiceReport();
    public delegate void OnSuccessEventServiceAllianceList(List<Models.Data.AlliancePlayerNormalData> alliancePlayers, Models.Data.PagerData pager);
    public delegate void OnSuccessEventServiceAllianceRank(Models.Data.EventAllianceRankingLargeData eventRankingData);
    public delegate void OnSuccessEventServiceAllianceRanking(List<Models.Data.EventAllianceRankingDetailData> eventAllianceRankings, Models.Data.EventAllianceRankingDetailData myEventAllianceRanking, Models.Data.PagerData pager);
    /// <summary>
    /// The payload is a Dictionary&lt;string, string&gt;. Reading a missing key through the indexer
    /// throws KeyNotFoundException, whereas TryGetValue returns false and leaves the value null.
    /// </summary>
    public delegate void OnSuccessEventServicePage(Dictionary<string, string> information);
    public delegate void OnSuccessEventServiceRanking(Models.Data.EventUserRankingDetailData eventUserRanking, List<Models.Data.EventUserRankingDetailData> eventUserRankings, Models.Data.PagerData pager);
    public delegate void OnSuccessEventServiceTeamRank(Models.Data.EventTeamRankingData eventRankingData);
    public delegate void OnSuccessEventServiceTeamRanking(List<Models.Data.EventTeamRankingData> eventTeamRankingData, Models.Data.EventTeamRankingData myTeamRankingData, Models.Data.PagerData pager);
    public delegate void OnSuccessEventServiceUserPoint(Models.Data.UserEventPointLargeData eventPointData);
    public delegate void OnSuccessEventServiceUserRank(Models.Data.EventUserRankingLargeData eventRankingData);
    /// <summary>
    /// The parameter names say team although the element type is EventUserRankingData. As with any
    /// parameter names, they affect only named-argument calls, not the values passed.
    /// </summary>
    public delegate void OnSuccessEventServiceUserRanking(List<Models.Data.EventUserRankingData> eventTeamRankingData, Models.Data.EventUserRankingData myTeamRankingData, Models.Data.PagerData pager);
        
    public delegate void OnSuccessExtensionServiceAttach(Models.Data.UserGameItemLargeData userGameItem, Models.Data.UserExtensionLargeData userExtension);
    public delegate void OnSuccessExtensionServiceConvert(Models.Data.UserExtensionLargeData userExtension);
    public delegate void OnSuccessFacebookServiceAuth();
    public delegate void OnSuccessFacebookServiceTransfer();
    /// <summary>
    /// All three int? values are independently nullable, so each needs its own HasValue check. The
    /// third parameter name is spelled fieldFormatioId, and named-argument calls must use that
    /// exact spelling.
    /// </summary>
    public delegate void OnSuccessFieldFormationServiceTop(int? myVotedFieldFormationId, List<int> votedFieldFormationIds, int? fieldFormatioId);
    /// <summary>
    /// The first two parameters match the Top type's first two, but the third is absent. A method
    /// written for OnSuccessFieldFormationServiceTop will not convert to this type.
    /// </summary>
    public delegate void OnSuccessFieldFormationServiceVote(int? myVotedFieldFormationId, List<int> votedFieldFormationIds);
    public delegate void OnSuccessFriendServiceAccept();
    public delegate void OnSuccessFriendServiceCancel();
    public delegate void OnSuccessFriendServiceList(List<Models.Data.UserFriendData> userFriends);
    public delegate void OnSuccessFriendServiceReceivedRequestList(List<Models.Data.ReceivedUserFriendRequestData> userFriendRequests);
    public delegate void OnSuccessFriendServiceReject();
    public delegate void OnSuccessFriendServiceRemove();
    public delegate void OnSuccessFriendServiceRequest();
    public delegate void OnSuccessFriendServiceRequestsCountInfo();
    public delegate void OnSuccessFriendServiceSearch(List<Models.Data.UserFriendSearchData> users);
    public delegate void OnSuccessFriendServiceSendRequestList(List<Models.Data.SendUserFriendRequestData> userFriendRequests);
    public delegate void OnSuccessFriendServiceZoneInfo(List<Models.Data.ZoneFriendData> zones);
    /// <summary>
    /// Two separate lists are passed. Their lengths are not tied together by the signature, so a
    /// handler should not index one by the other's count.
    /// </summary>
    public delegate void OnSuccessGachaServiceDraw(List<Models.Data.UserGameItemLargeData> userGameItems, List<Models.Data.UserGiftLargeData> userGifts);
    public delegate void OnSuccessGachaServiceOdds(List<Models.Data.GachaWithOddsListData> gachaList);
    public delegate void OnSuccessGameNpcServiceProfileSimple(Models.Data.ProfilePlayerSimpleData player, Models.Data.TeamMinimumData team);
    public delegate void OnSuccessGameServiceBuyBoostItem(int gameBoostItemId);
    public delegate void OnSuccessGameServiceGameAwokenSkillResult(Models.Data.Response.GameAwokenSkillResultResponse response);
    public delegate void OnSuccessGameServiceGamePositionWish(List<int> positionIds);
    public delegate void OnSuccessGameServiceGamePositionWishSubmit(List<int> positionIds);
    /// <summary>
    /// responseDateTime is a DateTime. Its Kind, whether Utc, Local or Unspecified, is not fixed by
    /// the type, so comparisons with DateTime.Now or UtcNow depend on how the invoker built it.
    /// </summary>
    public delegate void OnSuccessGameServiceMeeting(List<Models.Data.GameMeetingTeamData> gameTeams, List<int> gameMissionIds, int gameBoostItemCoin, DateTime responseDateTime);
    public delegate void OnSuccessGameServicePlay(Models.Data.GamePlayData gamePlay);
    public delegate void OnSuccessGameServiceReceiveIncentive(List<Models.Data.GamePlayerMissionIncentiveData> gamePlayerMissionIncentives);
    public delegate void OnSuccessGameServiceReceiveSnsShareIncentive();
    /// <summary>
    /// This type has eight parameters. The sixth uses the SnsShareIncentiveStatus type nested
    /// inside Models.Data.Response.GameResultResponse and is named shsShareIncentiveStatus. A
    /// handler's parameter list must match all eight in this exact order.
    /// </summary>
    public delegate void OnSuccessGameServiceResult(Models.Data.GameNormalData game, List<Models.Data.GameResultTeamData> teams, List<Models.Data.GameTurnHighlightData> highlights, Models.Data.GameResultNewspaperData newspaper, List<Models.Data.GamePhaseMinimumData> phaseList, Models.Data.Response.GameResultResponse.SnsShareIncentiveStatus shsShareIncentiveStatus, Models.Data.GameSnsShareIncentiveMinimumData snsShareIncentive, Models.Data.SeasonLargeData season);
    /// <summary>
    /// ScheduleStatus is a type nested inside Models.Data.GameData, so it is referenced through
    /// that class rather than on its own.
    /// </summary>
    public delegate void OnSuccessGameServiceSchedule(Models.Data.SeasonLargeData currentSeason, Models.Data.GameData.ScheduleStatus scheduleStatus, List<Models.Data.UserGameSummaryData> userGameSummaryList, List<Models.Data.TournamentTimeScheduleData> tournamentTimeScheduleList);
    public delegate void OnSuccessGameServiceSubmitPlayStyle(int playStyleId);
    public delegate void OnSuccessGameServiceTeamMemberPlayStyle(List<Models.Data.UserPlayStyleData> userPlayStyles);
    /// <summary>
    /// limitOnParticipation is a plain int, while fieldFormationId is int? and may be absent.
    /// </summary>
    public delegate void OnSuccessGameServiceTop(Models.Data.SeasonTeamRankingMinimumData seasonTeamRanking, Models.Data.BlockNormalData block, int limitOnParticipation, int? fieldFormationId);
    public delegate void OnSuccessGiftServiceList(List<Models.Data.UserGiftDetailData> userGifts, Models.Data.PagerData pager);
    public delegate void OnSuccessGiftServiceReceiveMulti(List<Models.Data.UserGiftLargeData> receivedUserGifts);
    public delegate void OnSuccessInvitationServiceByUserCode(Models.Data.InvitationCampaignIncentiveNormalData incentive, bool sentToGiftBox);
    public delegate void OnSuccessInvitationServiceInvitedInfo(int invitedCount);
    public delegate void OnSuccessLockerServiceAvatarItemEquip(List<Models.Data.UserItemLargeData> userItems);
    public delegate void OnSuccessLockerServiceGameItemEquip();
    public delegate void OnSuccessLockerServiceRecoveryItemConsume(Models.Data.UserLargeData user, Models.Data.PlayerLargeData player, Models.Data.UserItemLargeData userItem);
    public delegate void OnSuccessMailServiceDelete();
    public delegate void OnSuccessMailServiceDetail(Models.Data.UserMailLargeData mail, List<Models.Data.UserMailCategoryMinimumData> userMailCategories);
    public delegate void OnSuccessMailServiceList(List<Models.Data.UserMailMinimumData> userMails, List<Models.Data.UserMailCategoryMinimumData> userMailCategories);
    public delegate void OnSuccessMailServiceSend();
    public delegate void OnSuccessMarketServiceAgreement();
    /// <summary>
    /// The three int amounts are separate values. The signature enforces no relation between
    /// havingAmount, free and paid, and adjacent int parameters can be swapped at a call site
    /// without a compile error.
    /// </summary>
    public delegate void OnSuccessMarketServiceGoldInformation(int havingAmount, int free, int paid);
    /// <summary>
    /// The App Store and Google Play purchase types have identical signatures but stay distinct
    /// types. overflowMessage is a string that the signature does not say is non-null.
    /// </summary>
    public delegate void OnSuccessMarketServicePurchaseAppstore(int afterGold, string overflowMessage, Models.Data.MarketItemLargeData marketItem);
    public delegate void OnSuccessMarketServicePurchaseGoogleplay(int afterGold, string overflowMessage, Models.Data.MarketItemLargeData marketItem);
    public delegate void OnSuccessMyPageServiceMyPage(Models.Data.Response.MyPageResponse content, DateTime responseDateTime);
    public delegate void OnSuccessNewsServiceDetail(Models.Data.NewsLargeData news);
    public delegate void OnSuccessNewsServiceList(List<Models.Data.NewsMinimumData> newsList);
    /// <summary>
    /// PositionType is an enum-like type nested inside PositionTypeExt. Compare it with
    /// OnSuccessTeamMemberRankingServiceList, which passes a plain int positionType.
    /// </summary>
    public delegate void OnSuccessPositionTypeWishServiceSubmit(Models.Data.PositionTypeExt.PositionType positionType);
    public delegate void OnSuccessPracticeServiceComplete();
    public delegate void OnSuccessPracticeServiceConsumeCard(object cardResult);
    public delegate void OnSuccessPracticeServiceDetail(List<Models.Data.UserFacilityLargeData> userFacilities, List<Models.Data.PairTrainingPlayerData> pairTrainingPlayers);
    public delegate void OnSuccessPracticeServiceGameover();
    public delegate void OnSuccessPracticeServiceGetCard();
    public delegate void OnSuccessPracticeServiceList(List<Models.Data.UserAreaLargeData> userAreas, Models.Data.TeamBandLargeData teamBand);
    public delegate void OnSuccessPracticeServicePrepareStart(Models.Data.Response.PracticePrepareStartResponse content);
    public delegate void OnSuccessPracticeServiceResumeInfo();
    public delegate void OnSuccessPracticeServiceStart();
    public delegate void OnSuccessPrepareStart();
    /// <summary>
    /// friendStatus here is an int. OnSuccessProfileServiceSimple passes a Const.FriendStatus
    /// instead, so moving a value between handlers of the two types needs an explicit cast.
    /// </summary>
    public delegate void OnSuccessProfileServiceDetail(Models.Data.ProfilePlayerData player, Models.Data.UserMinimumData user, int friendStatus, int friendship);
    public delegate void OnSuccessProfileServiceRanking(Models.Data.PagerData pager, DateTime updatedAt, bool needRefresh);
    public delegate void OnSuccessProfileServiceSimple(Models.Data.ProfilePlayerSimpleData player, Models.Data.TeamMinimumData team, Models.Data.TeamMemberRankingLargeData teamMemberRanking, Const.FriendStatus friendStatus, int? positionTypeWish);
    /// <summary>
    /// TeamMemberRequestStatus is nested inside the ProfileService class. The compiler resolves
    /// that name starting from the Cyvarix.Service namespace this file declares.
    /// </summary>
    public delegate void OnSuccessProfileServiceTeam(Models.Data.TeamLargeData team, Models.Data.SeasonTeamRankingMinimumData teamRanking, List<Models.Data.TeamPlayerData> players, ProfileService.TeamMemberRequestStatus teamMemberRequestStatus);
    public delegate void OnSuccessProfileServiceTeamPlayerList(List<Models.Data.TeamPlayerData> teamPlayers, DateTime responseDateTime);
    /// <summary>
    /// Alongside the data objects, needRefresh and updatedAt arrive as the last two parameters,
    /// after the pager.
    /// </summary>
    public delegate void OnSuccessProfileServiceTeamRanking(Models.Data.BlockNormalData block, Models.Data.SeasonTeamRankingNormalData ownTeamRanking, List<Models.Data.TeamRankingData> teamRankings, Models.Data.PagerData pager, DateTime updatedAt, bool needRefresh);
    public delegate void OnSuccessProfileServiceTeamScore(int totalTeamTrophiesNum, Models.Data.BlockMinimumData block, Models.Data.RankMinimumData league);
    public delegate void OnSuccessPushNotificationServiceOpen();
    public delegate void OnSuccessPushNotificationServiceSettings();
    public delegate void OnSuccessPushNotificationServiceSwitch();
    /// <summary>
    /// The bool and the message string arrive together. The type does not tie the message's
    /// presence to the bool's value.
    /// </summary>
    public delegate void OnSuccessRegisterServiceCheckDevice(bool isRegisterable, string message);
    public delegate void OnSuccessRegisterServicePreSignup(bool isRegistered);
    public delegate void OnSuccessRegisterServicePublishPasswordGoogle(string password);
    public delegate void OnSuccessRegisterServiceSaveApnsToken();
    public delegate void OnSuccessRegisterServiceSaveGcmToken();
    public delegate void OnSuccessRegisterServiceSignup();
    public delegate void OnSuccessRegisterServiceTransfer();
    public delegate void OnSuccessRegisterServiceTransferGoogle();
    /// <summary>
    /// Eight parameters are passed in a fixed order: four int version values, a redirect URL
    /// string, a language list, a base URL string and a server list. The four ints and the two
    /// strings can be transposed at an invocation without any compile error.
    /// </summary>
    public delegate void OnSuccessRootServiceBootstrapJson(int requiredVersion, int latestVersion, int appleGuardVersion,int clientDataVersion, string redirectUrl, List<Models.Data.LanguageData> languages ,string cdnBaseUrl, List<Models.Data.ServerData> servers);
    public delegate void OnSuccessRootServiceClientDataJson();
    public delegate void OnSuccessRootServicePing();
    /// <summary>
    /// Unlike the other success types, this one passes a Models.Data.Metadata as well, ahead of the
    /// challenge string.
    /// </summary>
    public delegate void OnSuccessRootServiceRequestChallenge(Models.Data.Metadata metadata, string challenge);
    public delegate void OnSuccessRootServiceStartupJson();
    public delegate void OnSuccessRootServiceValidateName();
    public delegate void OnSuccessScoutServiceAcceptOffer(Models.Data.TeamLargeData teamData, Models.Data.TeamCoachLargeData teamCoachData);
    public delegate void OnSuccessScoutServiceAppeal(DateTime expireDate, int avatarId);
    public delegate void OnSuccessScoutServiceAppealTeam(Models.Data.TeamAppealLargeData teamAppeal);
    public delegate void OnSuccessScoutServiceDeleteAppeal();
    public delegate void OnSuccessScoutServiceDeleteOffer();
    public delegate void OnSuccessScoutServiceDeleteTeamAppeal();
    public delegate void OnSuccessScoutServiceListAppeal(List<Models.Data.UserAppealOfferData> userAppealList, int teamOfferNum);
    public delegate void OnSuccessScoutServiceListOffer(Models.Data.PagerData pager, List<Models.Data.TeamAppealLargeData> teamAppealList);
    public delegate void OnSuccessScoutServiceListOfferedTeam(List<Models.Data.UserAppealOfferLargeData> userAppealList);
    public delegate void OnSuccessScoutServiceOffer();
    public delegate void OnSuccessScoutServiceRejectOffer();
    public delegate void OnSuccessScoutServiceShowMyAppeal(Models.Data.UserAppealLargeData userAppealData);
    public delegate void OnSuccessScoutServiceShowMyTeamAppeal(Models.Data.TeamAppealLargeData teamAppeal);
    /// <summary>
    /// createAt and updateAt are adjacent DateTime parameters, so passing them in swapped order
    /// still compiles. This type and the ContainsTeam variant below have identical signatures.
    /// </summary>
    public delegate void OnSuccessSeasonServiceVsNpcTeamRanking(bool isUpdate, DateTime createAt, DateTime updateAt, Models.Data.SeasonLargeData seasonData, List<Models.Data.TeamRankingData> teamRankingData, Models.Data.PagerData pager);
    public delegate void OnSuccessSeasonServiceVsNpcTeamRankingContainsTeam(bool isUpdate, DateTime createAt, DateTime updateAt, Models.Data.SeasonLargeData seasonData, List<Models.Data.TeamRankingData> teamRankingData, Models.Data.PagerData pager);
    public delegate void OnSuccessShopServiceExchangeGold(string overflowMessage);
    public delegate void OnSuccessShopServiceExtensionSale(int afterCoin, Models.Data.UserExtensionLargeData extension, string overflowMessage);
    /// <summary>
    /// GameItemSale and ItemSale share an identical five-parameter signature. requestAmount and
    /// afterAmount are neighbouring ints whose order must be kept by hand.
    /// </summary>
    public delegate void OnSuccessShopServiceGameItemSale(int afterCoin, int requestAmount, int afterAmount, Models.Data.ItemBase item, string overflowMessage);
    /// <summary>
    /// ItemPurchase and MultiItemPurchase share this signature. items is a list of the ItemBase
    /// type, so handlers see elements through that type.
    /// </summary>
    public delegate void OnSuccessShopServiceItemPurchase(int requestAmount, int afterAmount, Models.Data.ShopItemDataEntity shopItem, List<Models.Data.ItemBase> items);
    public delegate void OnSuccessShopServiceItemSale(int afterCoin, int requestAmount, int afterAmount, Models.Data.ItemBase item, string overflowMessage);
    public delegate void OnSuccessShopServiceMultiGameItemSale(int afterCoin, string overflowMessage);
    public delegate void OnSuccessShopServiceMultiItemPurchase(int requestAmount, int afterAmount, Models.Data.ShopItemDataEntity shopItem, List<Models.Data.ItemBase> items);
    /// <summary>
    /// The Sling success types pass whole Response objects named res, or nothing. The exception is
    /// ConsumeItem, which again passes an untyped object.
    /// </summary>
    public delegate void OnSuccessSlingServiceComplete(Models.Data.Response.SlingCompleteResponse res);
    public delegate void OnSuccessSlingServiceConsumeItem(object cardResult);
    public delegate void OnSuccessSlingServiceEnter(Models.Data.Response.SlingEnterResponse res);
    public delegate void OnSuccessSlingServicePrepareStart();
    public delegate void OnSuccessSlingServiceStart();
    /// <summary>
    /// positionType is a plain int here rather than the PositionTypeExt.PositionType used for the
    /// wish submission.
    /// </summary>
    public delegate void OnSuccessTeamMemberRankingServiceList(int positionType, List<Models.Data.TeamMemberRankingDetailData> teamMemberRankings);
    public delegate void OnSuccessTeamMemberServiceAcceptRequest();
    /// <summary>
    /// CancelVoteKickout and ListCandidateKickout pass the same team and players pair. VoteKickout
    /// adds a trailing bool, so a handler for the two-argument types will not convert to it.
    /// </summary>
    public delegate void OnSuccessTeamMemberServiceCancelVoteKickout(Models.Data.TeamDetailData team, List<Models.Data.TeamPlayerWithKickoutVoteData> players);
    public delegate void OnSuccessTeamMemberServiceChangeAdmin();
    public delegate void OnSuccessTeamMemberServiceDeleteRequest();
    public delegate void OnSuccessTeamMemberServiceListCandidateKickout(Models.Data.TeamDetailData team, List<Models.Data.TeamPlayerWithKickoutVoteData> players);
    public delegate void OnSuccessTeamMemberServiceListReceivedRequest(Models.Data.TeamDetailData teamData, List<Models.Data.UserAppealRequestLargeData> userAppeals);
    public delegate void OnSuccessTeamMemberServiceListRequested(List<Models.Data.TeamAppealRequestedLargeData> teams);
    public delegate void OnSuccessTeamMemberServiceRejectRequest();
    public delegate void OnSuccessTeamMemberServiceRequestJoining();
    public delegate void OnSuccessTeamMemberServiceVoteKickout(Models.Data.TeamDetailData team, List<Models.Data.TeamPlayerWithKickoutVoteData> players, bool isKickedout);
    public delegate void OnSuccessTeamServiceCreate();
    /// <summary>
    /// blockNum and teamNum are two adjacent ints and must be supplied in declared order.
    /// </summary>
    public delegate void OnSuccessTeamServiceLeagueInfo(int blockNum, int teamNum);
    public delegate void OnSuccessTeamServiceMyPage(Models.Data.Response.TeamMyPageResponse content);
    public delegate void OnSuccessTeamServiceRecommend(List<Models.Data.TeamAppealLargeData> teams);
    public delegate void OnSuccessTeamServiceSearchForJoin(Models.Data.PagerData pager, List<Models.Data.TeamAppealLargeData> teams);
    public delegate void OnSuccessTeamServiceSearchForPrivate(List<Models.Data.TeamDetailData> teams);
    public delegate void OnSuccessTeamServiceSearchTeamName(Models.Data.PagerData pager, List<Models.Data.TeamAppealLargeData> teams);
    public delegate void OnSuccessTeamServiceTransfer(Models.Data.TeamLargeData teamData);
    public delegate void OnSuccessTeamServiceTransferLeague();
    public delegate void OnSuccessTeamTimelineServiceHistory();
    /// <summary>
    /// Only the timeline list is passed; the type carries no pager or timestamp with it.
    /// </summary>
    public delegate void OnSuccessTeamTimelineServiceRecent(List<Models.Data.TeamTimelineLargeData> teamTimelines);
    /// <summary>
    /// Login keeps the session itself before this is called.
    /// </summary>
    public delegate void OnSuccessUserServiceLogin(Models.Data.Response.LoginResponse response);
    /// <summary>
    /// The full UserInfoResponse is handed over as one object. A handler reads its members directly
    /// instead of receiving separate arguments.
    /// </summary>
    public delegate void OnSuccessUserServiceUserInfo(Models.Data.Response.UserInfoResponse response);

    #endregion
}
