/*
 * Master data the client loads as one block: a version number, a constant object, a few standalone
 * ids, several legal text strings, and many lists of definition records for items, avatars, ranks,
 * skills, gachas, formations, events, camp and other features. Related definitions such as
 * collections and their groups, or events and their assets, arrive as separate sibling lists
 * rather than nested inside each other, so any joining between them is not done by this shape.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface ClientDataJsonResponseEntity
    {
        int version { get; set;}
        /// <summary>
        /// A list of ids; the chart max scale that follows is a single int, not one value per id.
        /// </summary>
        List<int> firstAvatarIds { get; set;}
        int firstAvatarChartMaxScale { get; set;}
        ConstData constant { get; set;}
        List<ItemData> items { get; set;}
        List<GameItemData> gameItems { get; set;}
        List<AvatarData> avatars { get; set;}
        List<NpcData> npcs { get; set;}
        List<RankMinimumData> ranks { get; set;}
        List<LeagueMinimumData> leagues { get; set;}
        /// <summary>
        /// A single rank id held apart from the ranks list above; nothing in this shape ties it to
        /// an entry in that list.
        /// </summary>
        int beginnerRankId { get; set;}
        List<ErrorData> errors { get; set;}
        List<LoginBonusNormalData> loginBonuses { get; set;}
        /// <summary>
        /// Collection groups, collections, collection items and collection incentives arrive as
        /// four sibling lists rather than nested under each other.
        /// </summary>
        List<CollectionGroupData> collectionGroups { get; set;}
        List<CollectionData> collections { get; set;}
        List<CollectionItemData> collectionItems { get; set;}
        List<CollectionIncentiveData> collectionIncentives { get; set;}
        List<FacilityData> facilities { get; set;}
        List<FacilityEffectData> facilityEffects { get; set;}
        List<PracticeUnlockConditionData> practiceUnlockConditions { get; set;}
        List<AvatarLevelData> avatarLevels { get; set;}
        List<AvatarPartData> avatarParts { get; set;}
        List<SearchLevelData> searchLevels { get; set;}
        List<SkillData> skills { get; set;}
        List<GachaData> gachas { get; set;}
        List<StampLargeData> stamps { get; set;}
        List<GoldExchangeLargeData> goldExchanges { get; set;}
        List<TutorialPhaseLargeData> tutorialPhases { get; set;}
        List<GameIncentiveLargeData> gameIncentives { get; set;}
        List<HelpData> helps { get; set;}
        List<HelpSectionData> helpSections { get; set;}
        List<InvitationCampaignLargeData> invitationCampaigns { get; set;}
        /// <summary>
        /// Legal texts come as plain strings; the user agreement and the specified commercial
        /// transactions each have a base, an Ios and an Android variant, while paymentServicesAct
        /// has only one.
        /// </summary>
        string userAgreement { get; set; }
        string userAgreementIos { get; set; }
        string userAgreementAndroid { get; set; }
        string paymentServicesAct { get; set; }
        string specifiedCommercialTransactions { get; set; }
        string specifiedCommercialTransactionsIos { get; set; }
        string specifiedCommercialTransactionsAndroid { get; set; }
        /// <summary>
        /// Formations, their positions and the positions themselves are three flat lists.
        /// </summary>
        List<FieldFormationData> fieldFormations { get; set;}
        List<FieldFormationPositionData> fieldFormationPositions { get; set;}
        List<PositionData> positions { get; set;}
        List<RatingCommentData> ratingComments { get; set;}
        List<GameMissionData> gameMissions { get; set;}
        List<GameBoostItemData> gameBoostItems { get; set;}
        List<GameAnimationSequenceData> gameAnimationSequences { get; set;}
        List<CoachData> coaches { get; set;}
        List<NewspaperSequenceData> newspaperSequences { get; set;}
        List<AbilityLevelData> abilityLevels { get; set;}
        List<CountryData> countries { get; set;}
        List<TimelinePhraseData> timelinePhrases { get; set;}
        List<GameNpcTeamTicketData> gameNpcTeamTickets { get; set;}
        List<DialogContentData> dialogContents { get; set;}
        List<CampEnemyData> campEnemies { get; set;}
        /// <summary>
        /// Event definitions start here; assets, total point incentives and sections, ranking
        /// sections and incentives, and score titles follow as separate lists.
        /// </summary>
        List<EventData> events { get; set; }
        List<EventAssetData> eventAssets { get; set; }
        List<EventTotalPointIncentiveData> eventTotalPointIncentives { get; set; }
        List<EventTotalPointSectionData> eventTotalPointSections { get; set; }
        List<EventRankingSectionLargeData> eventRankingSections { get; set; }
        List<EventRankingIncentiveLargeData> eventRankingIncentives { get; set; }
        List<EventScoreTitleData> eventScoreTitles { get; set; }
        /// <summary>
        /// Camp goalkeeper scores and defender rates are separate lists beside the camp enemies
        /// above.
        /// </summary>
        List<CampGoalKeeperScoreData> campGoalKeeperScores { get; set; }
        List<CampDefenderRateData> campDefenderRates { get; set; }
        List<EventMypageStatusData> eventMypageStatuses { get; set; }
        List<EventItemLargeData> eventItems { get; set; }
        List<SeasonVsNpcRankingLargeData> seasonVsNpcRankings { get; set; }
        List<SeasonVsNpcRankingAwardLargeData> seasonVsNpcRankingAwards { get; set; }
        /// <summary>
        /// These two names end in List rather than a plural, unlike the other members.
        /// </summary>
        List<TipsData> tipsList { get; set; }
        List<SlingAlliancePlayerScoreMapData> slingAlliancePlayerScoreMapList { get; set; }
        List<SlingGoalKeeperData> slingGoalKeepers { get; set; }
        List<ProductExtensionLargeData> productExtensions { get; set; }
        /// <summary>
        /// Awoken skills, play styles, skill targets and awoken skill targets are each a separate
        /// list beside the skills list above.
        /// </summary>
        List<AwokenSkillData> awokenSkills { get; set; }
        List<PlayStyleData> playStyles { get; set; }
        List<SkillTargetData> skillTargets { get; set; }
        List<AwokenSkillTargetData> awokenSkillTargets { get; set; }
        List<PracticeMiniGameEnemyData> practiceMiniGameEnemies { get; set; }
    }
}
