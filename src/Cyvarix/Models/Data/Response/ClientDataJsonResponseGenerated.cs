/*
 * Gathers many tables of reference data that Json.NET reads from one JSON reply, binding the
 * snake_case key in each JsonProperty attribute to a virtual property with its own private backing
 * field. Most members are List<T> of nested record types; the rest are three ints, one ConstData
 * object and several strings, two of which are marked Obsolete next to platform-named variants. No
 * getter or setter transforms, validates or copies its value, and no list is created up front, so
 * a key missing from the JSON leaves that property null. The class is abstract and is only
 * instantiated through a derived type.
 */
namespace Cyvarix.Models.Data.Response
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class ClientDataJsonResponseGenerated : AbstractEntity, ClientDataJsonResponseEntity
    {


        /// <summary>
        /// Empty constructor; it only runs as part of a derived class's construction and leaves
        /// every list null and every int at 0 until the properties are set.
        /// </summary>
        public ClientDataJsonResponseGenerated()
        {
        }
        /// <summary>
        /// An absent "version" key leaves 0; a JSON number outside the int range makes
        /// deserializing this property fail rather than being clipped.
        /// </summary>
        private int _version;
        /// <summary>
        /// Json.NET binds through the property setter because the attribute sits on the property,
        /// not on the private field; renaming the property keeps the binding, while changing the
        /// string changes the key read and written.
        /// </summary>
        [JsonProperty("version")]
        public virtual int version
        {
            get
            {
                return _version;
            }
            set 
            {
                _version = value;
            }
        }
        /// <summary>
        /// Elements keep the order of the JSON array, and duplicates stay as separate entries
        /// because List&lt;int&gt; does not remove them: [3, 3, 7] gives three ids.
        /// </summary>
        private List<int> _firstAvatarIds;
        [JsonProperty("first_avatar_ids")]
        public virtual List<int> firstAvatarIds
        {
            get
            {
                return _firstAvatarIds;
            }
            set 
            {
                _firstAvatarIds = value;
            }
        }
        /// <summary>
        /// A plain int with no range check, so a 0 here means either an explicit 0 or a missing
        /// key.
        /// </summary>
        private int _firstAvatarChartMaxScale;
        [JsonProperty("first_avatar_chart_max_scale")]
        public virtual int firstAvatarChartMaxScale
        {
            get
            {
                return _firstAvatarChartMaxScale;
            }
            set 
            {
                _firstAvatarChartMaxScale = value;
            }
        }
        /// <summary>
        /// A single nested object rather than a list; null when "constant" is absent or null, so
        /// reading its members needs a null check first.
        /// </summary>
        private ConstData _constant;
        [JsonProperty("constant")]
        public virtual ConstData constant
        {
            get
            {
                return _constant;
            }
            set 
            {
                _constant = value;
            }
        }
        /// <summary>
        /// Like every list here, this starts null and is replaced wholesale by the setter, which
        /// keeps the caller's list reference rather than a copy.
        /// </summary>
        private List<ItemData> _items;
        [JsonProperty("items")]
        public virtual List<ItemData> items
        {
            // The getter returns the stored list itself, so adding to or removing from the result
            // changes this object's data directly.
            get
            {
                return _items;
            }
            set 
            {
                _items = value;
            }
        }
        /// <summary>
        /// gameItems is kept apart from items, with its own element type; the two lists are never
        /// merged or compared here.
        /// </summary>
        private List<GameItemData> _gameItems;
        [JsonProperty("game_items")]
        public virtual List<GameItemData> gameItems
        {
            get
            {
                return _gameItems;
            }
            set 
            {
                _gameItems = value;
            }
        }
        /// <summary>
        /// avatars, avatarLevels and avatarParts arrive as separate lists; any lookup by id across
        /// them is done by code that reads these properties, not by this class.
        /// </summary>
        private List<AvatarData> _avatars;
        [JsonProperty("avatars")]
        public virtual List<AvatarData> avatars
        {
            get
            {
                return _avatars;
            }
            set 
            {
                _avatars = value;
            }
        }
        /// <summary>
        /// A JSON null inside the array becomes a null entry in the list rather than being skipped,
        /// so loops over npcs or any other table here may meet null elements.
        /// </summary>
        private List<NpcData> _npcs;
        [JsonProperty("npcs")]
        public virtual List<NpcData> npcs
        {
            get
            {
                return _npcs;
            }
            set 
            {
                _npcs = value;
            }
        }
        /// <summary>
        /// Because the property is virtual, a derived class can override this getter or setter
        /// without changing the "ranks" key that Json.NET reads.
        /// </summary>
        private List<RankMinimumData> _ranks;
        [JsonProperty("ranks")]
        public virtual List<RankMinimumData> ranks
        {
            get
            {
                return _ranks;
            }
            set 
            {
                _ranks = value;
            }
        }
        private List<LeagueMinimumData> _leagues;
        [JsonProperty("leagues")]
        public virtual List<LeagueMinimumData> leagues
        {
            get
            {
                return _leagues;
            }
            set 
            {
                _leagues = value;
            }
        }
        /// <summary>
        /// An int id held apart from the ranks list; nothing here checks that a rank with this id
        /// is present in that list.
        /// </summary>
        private int _beginnerRankId;
        [JsonProperty("beginner_rank_id")]
        public virtual int beginnerRankId
        {
            get
            {
                return _beginnerRankId;
            }
            set 
            {
                _beginnerRankId = value;
            }
        }
        /// <summary>
        /// A JSON [] gives an empty list while a missing key leaves null, so the two cases remain
        /// distinguishable for errors and every other table.
        /// </summary>
        private List<ErrorData> _errors;
        [JsonProperty("errors")]
        public virtual List<ErrorData> errors
        {
            get
            {
                return _errors;
            }
            set 
            {
                _errors = value;
            }
        }
        /// <summary>
        /// Entries keep their JSON array order, which is the only ordering this class preserves for
        /// login bonuses or any other list.
        /// </summary>
        private List<LoginBonusNormalData> _loginBonuses;
        [JsonProperty("login_bonuses")]
        public virtual List<LoginBonusNormalData> loginBonuses
        {
            get
            {
                return _loginBonuses;
            }
            set 
            {
                _loginBonuses = value;
            }
        }
        /// <summary>
        /// collectionGroups, collections, collectionItems and collectionIncentives are four
        /// independent lists; this class keeps no link between them, so their consistency depends
        /// only on the JSON sent.
        /// </summary>
        private List<CollectionGroupData> _collectionGroups;
        [JsonProperty("collection_groups")]
        public virtual List<CollectionGroupData> collectionGroups
        {
            get
            {
                return _collectionGroups;
            }
            set 
            {
                _collectionGroups = value;
            }
        }
        private List<CollectionData> _collections;
        [JsonProperty("collections")]
        public virtual List<CollectionData> collections
        {
            get
            {
                return _collections;
            }
            set 
            {
                _collections = value;
            }
        }
        private List<CollectionItemData> _collectionItems;
        [JsonProperty("collection_items")]
        public virtual List<CollectionItemData> collectionItems
        {
            get
            {
                return _collectionItems;
            }
            set 
            {
                _collectionItems = value;
            }
        }
        private List<CollectionIncentiveData> _collectionIncentives;
        [JsonProperty("collection_incentives")]
        public virtual List<CollectionIncentiveData> collectionIncentives
        {
            get
            {
                return _collectionIncentives;
            }
            set 
            {
                _collectionIncentives = value;
            }
        }
        /// <summary>
        /// facilities and facilityEffects are likewise two separate lists with no cross-check
        /// between their entries.
        /// </summary>
        private List<FacilityData> _facilities;
        [JsonProperty("facilities")]
        public virtual List<FacilityData> facilities
        {
            get
            {
                return _facilities;
            }
            set 
            {
                _facilities = value;
            }
        }
        private List<FacilityEffectData> _facilityEffects;
        [JsonProperty("facility_effects")]
        public virtual List<FacilityEffectData> facilityEffects
        {
            get
            {
                return _facilityEffects;
            }
            set 
            {
                _facilityEffects = value;
            }
        }
        /// <summary>
        /// The setter accepts any list, including null, with no check against the other tables the
        /// conditions may refer to.
        /// </summary>
        private List<PracticeUnlockConditionData> _practiceUnlockConditions;
        [JsonProperty("practice_unlock_conditions")]
        public virtual List<PracticeUnlockConditionData> practiceUnlockConditions
        {
            get
            {
                return _practiceUnlockConditions;
            }
            set 
            {
                _practiceUnlockConditions = value;
            }
        }
        private List<AvatarLevelData> _avatarLevels;
        [JsonProperty("avatar_levels")]
        public virtual List<AvatarLevelData> avatarLevels
        {
            get
            {
                return _avatarLevels;
            }
            set 
            {
                _avatarLevels = value;
            }
        }
        private List<AvatarPartData> _avatarParts;
        [JsonProperty("avatar_parts")]
        public virtual List<AvatarPartData> avatarParts
        {
            get
            {
                return _avatarParts;
            }
            set 
            {
                _avatarParts = value;
            }
        }
        private List<SearchLevelData> _searchLevels;
        [JsonProperty("search_levels")]
        public virtual List<SearchLevelData> searchLevels
        {
            get
            {
                return _searchLevels;
            }
            set 
            {
                _searchLevels = value;
            }
        }
        /// <summary>
        /// skills, skillTargets, awokenSkills and awokenSkillTargets are stored as four separate
        /// lists further down as well; no pairing between them is checked here.
        /// </summary>
        private List<SkillData> _skills;
        [JsonProperty("skills")]
        public virtual List<SkillData> skills
        {
            get
            {
                return _skills;
            }
            set 
            {
                _skills = value;
            }
        }
        /// <summary>
        /// Each element is built by Json.NET from the element type's own members, so this class has
        /// no say in how a single GachaData entry is read.
        /// </summary>
        private List<GachaData> _gachas;
        [JsonProperty("gachas")]
        public virtual List<GachaData> gachas
        {
            get
            {
                return _gachas;
            }
            set 
            {
                _gachas = value;
            }
        }
        private List<StampLargeData> _stamps;
        [JsonProperty("stamps")]
        public virtual List<StampLargeData> stamps
        {
            get
            {
                return _stamps;
            }
            set 
            {
                _stamps = value;
            }
        }
        private List<GoldExchangeLargeData> _goldExchanges;
        [JsonProperty("gold_exchanges")]
        public virtual List<GoldExchangeLargeData> goldExchanges
        {
            get
            {
                return _goldExchanges;
            }
            set 
            {
                _goldExchanges = value;
            }
        }
        /// <summary>
        /// Phases are held in array order only; nothing here sorts them or checks for gaps or
        /// repeats.
        /// </summary>
        private List<TutorialPhaseLargeData> _tutorialPhases;
        [JsonProperty("tutorial_phases")]
        public virtual List<TutorialPhaseLargeData> tutorialPhases
        {
            get
            {
                return _tutorialPhases;
            }
            set 
            {
                _tutorialPhases = value;
            }
        }
        private List<GameIncentiveLargeData> _gameIncentives;
        [JsonProperty("game_incentives")]
        public virtual List<GameIncentiveLargeData> gameIncentives
        {
            get
            {
                return _gameIncentives;
            }
            set 
            {
                _gameIncentives = value;
            }
        }
        private List<HelpData> _helps;
        [JsonProperty("helps")]
        public virtual List<HelpData> helps
        {
            get
            {
                return _helps;
            }
            set 
            {
                _helps = value;
            }
        }
        private List<HelpSectionData> _helpSections;
        [JsonProperty("help_sections")]
        public virtual List<HelpSectionData> helpSections
        {
            get
            {
                return _helpSections;
            }
            set 
            {
                _helpSections = value;
            }
        }
        private List<InvitationCampaignLargeData> _invitationCampaigns;
        [JsonProperty("invitation_campaigns")]
        public virtual List<InvitationCampaignLargeData> invitationCampaigns
        {
            get
            {
                return _invitationCampaigns;
            }
            set 
            {
                _invitationCampaigns = value;
            }
        }
        private string _userAgreement;
        /// <summary>
        /// Obsolete only makes C# code that uses this property raise a compiler warning; Json.NET
        /// still reads "user_agreement" into it, so a reply carrying that key still fills it
        /// alongside the platform variants.
        /// </summary>
        [Obsolete, JsonProperty("user_agreement")]
        public virtual string userAgreement
        {
            get
            {
                return _userAgreement;
            }
            set 
            {
                _userAgreement = value;
            }
        }
        private string _userAgreementIos;
        /// <summary>
        /// One string per platform; this class does not choose between userAgreementIos and
        /// userAgreementAndroid, so the caller picks the one it needs and may find the other null.
        /// </summary>
        [JsonProperty("user_agreement_ios")]
        public virtual string userAgreementIos
        {
            get
            {
                return _userAgreementIos;
            }
            set 
            {
                _userAgreementIos = value;
            }
        }
        private string _userAgreementAndroid;
        [JsonProperty("user_agreement_android")]
        public virtual string userAgreementAndroid
        {
            get
            {
                return _userAgreementAndroid;
            }
            set 
            {
                _userAgreementAndroid = value;
            }
        }
        /// <summary>
        /// A plain string with no Obsolete mark and no platform variants, unlike the agreement and
        /// transaction texts around it.
        /// </summary>
        private string _paymentServicesAct;
        [JsonProperty("payment_services_act")]
        public virtual string paymentServicesAct
        {
            get
            {
                return _paymentServicesAct;
            }
            set 
            {
                _paymentServicesAct = value;
            }
        }
        private string _specifiedCommercialTransactions;
        /// <summary>
        /// Obsolete in the same way as userAgreement: a compiler warning for code using it, while
        /// binding of "specified_commercial_transactions" still works.
        /// </summary>
        [Obsolete, JsonProperty("specified_commercial_transactions")]
        public virtual string specifiedCommercialTransactions
        {
            get
            {
                return _specifiedCommercialTransactions;
            }
            set 
            {
                _specifiedCommercialTransactions = value;
            }
        }
        private string _specifiedCommercialTransactionsIos;
        /// <summary>
        /// Like the agreement pair above, the Ios and Android strings are filled independently, and
        /// either can be null when its key is missing.
        /// </summary>
        [JsonProperty("specified_commercial_transactions_ios")]
        public virtual string specifiedCommercialTransactionsIos
        {
            get
            {
                return _specifiedCommercialTransactionsIos;
            }
            set 
            {
                _specifiedCommercialTransactionsIos = value;
            }
        }
        private string _specifiedCommercialTransactionsAndroid;
        [JsonProperty("specified_commercial_transactions_android")]
        public virtual string specifiedCommercialTransactionsAndroid
        {
            get
            {
                return _specifiedCommercialTransactionsAndroid;
            }
            set 
            {
                _specifiedCommercialTransactionsAndroid = value;
            }
        }
        /// <summary>
        /// fieldFormations, fieldFormationPositions and positions arrive as three flat lists; any
        /// joining of formations to their positions happens outside this class.
        /// </summary>
        private List<FieldFormationData> _fieldFormations;
        [JsonProperty("field_formations")]
        public virtual List<FieldFormationData> fieldFormations
        {
            get
            {
                return _fieldFormations;
            }
            set 
            {
                _fieldFormations = value;
            }
        }
        private List<FieldFormationPositionData> _fieldFormationPositions;
        [JsonProperty("field_formation_positions")]
        public virtual List<FieldFormationPositionData> fieldFormationPositions
        {
            get
            {
                return _fieldFormationPositions;
            }
            set 
            {
                _fieldFormationPositions = value;
            }
        }
        private List<PositionData> _positions;
        [JsonProperty("positions")]
        public virtual List<PositionData> positions
        {
            get
            {
                return _positions;
            }
            set 
            {
                _positions = value;
            }
        }
        private List<RatingCommentData> _ratingComments;
        [JsonProperty("rating_comments")]
        public virtual List<RatingCommentData> ratingComments
        {
            get
            {
                return _ratingComments;
            }
            set 
            {
                _ratingComments = value;
            }
        }
        /// <summary>
        /// Missions, boost items and animation sequences are each a list of its own element type,
        /// set only by assignment and never changed by this class afterwards.
        /// </summary>
        private List<GameMissionData> _gameMissions;
        [JsonProperty("game_missions")]
        public virtual List<GameMissionData> gameMissions
        {
            get
            {
                return _gameMissions;
            }
            set 
            {
                _gameMissions = value;
            }
        }
        private List<GameBoostItemData> _gameBoostItems;
        [JsonProperty("game_boost_items")]
        public virtual List<GameBoostItemData> gameBoostItems
        {
            get
            {
                return _gameBoostItems;
            }
            set 
            {
                _gameBoostItems = value;
            }
        }
        private List<GameAnimationSequenceData> _gameAnimationSequences;
        [JsonProperty("game_animation_sequences")]
        public virtual List<GameAnimationSequenceData> gameAnimationSequences
        {
            get
            {
                return _gameAnimationSequences;
            }
            set 
            {
                _gameAnimationSequences = value;
            }
        }
        /// <summary>
        /// A missing "coaches" key leaves null, so code that counts or iterates coaches has to
        /// handle null as well as an empty list.
        /// </summary>
        private List<CoachData> _coaches;
        [JsonProperty("coaches")]
        public virtual List<CoachData> coaches
        {
            get
            {
                return _coaches;
            }
            set 
            {
                _coaches = value;
            }
        }
        private List<NewspaperSequenceData> _newspaperSequences;
        [JsonProperty("newspaper_sequences")]
        public virtual List<NewspaperSequenceData> newspaperSequences
        {
            get
            {
                return _newspaperSequences;
            }
            set 
            {
                _newspaperSequences = value;
            }
        }
        private List<AbilityLevelData> _abilityLevels;
        [JsonProperty("ability_levels")]
        public virtual List<AbilityLevelData> abilityLevels
        {
            get
            {
                return _abilityLevels;
            }
            set 
            {
                _abilityLevels = value;
            }
        }
        /// <summary>
        /// Stored exactly as sent; duplicate countries in the array are kept as separate entries.
        /// </summary>
        private List<CountryData> _countries;
        [JsonProperty("countries")]
        public virtual List<CountryData> countries
        {
            get
            {
                return _countries;
            }
            set 
            {
                _countries = value;
            }
        }
        private List<TimelinePhraseData> _timelinePhrases;
        [JsonProperty("timeline_phrases")]
        public virtual List<TimelinePhraseData> timelinePhrases
        {
            get
            {
                return _timelinePhrases;
            }
            set 
            {
                _timelinePhrases = value;
            }
        }
        /// <summary>
        /// The setter stores the reference it is given, so two properties or two objects assigned
        /// the same list share it and see each other's changes.
        /// </summary>
        private List<GameNpcTeamTicketData> _gameNpcTeamTickets;
        [JsonProperty("game_npc_team_tickets")]
        public virtual List<GameNpcTeamTicketData> gameNpcTeamTickets
        {
            get
            {
                return _gameNpcTeamTickets;
            }
            set 
            {
                _gameNpcTeamTickets = value;
            }
        }
        private List<DialogContentData> _dialogContents;
        [JsonProperty("dialog_contents")]
        public virtual List<DialogContentData> dialogContents
        {
            get
            {
                return _dialogContents;
            }
            set 
            {
                _dialogContents = value;
            }
        }
        /// <summary>
        /// campEnemies, campGoalKeeperScores and campDefenderRates are kept as independent tables
        /// here, in the order the JSON lists them.
        /// </summary>
        private List<CampEnemyData> _campEnemies;
        [JsonProperty("camp_enemies")]
        public virtual List<CampEnemyData> campEnemies
        {
            get
            {
                return _campEnemies;
            }
            set 
            {
                _campEnemies = value;
            }
        }
        /// <summary>
        /// The event tables from events through eventItems are each a separate list with no link
        /// kept between them by this class.
        /// </summary>
        private List<EventData> _events;
        [JsonProperty("events")]
        public virtual List<EventData> events
        {
            get
            {
                return _events;
            }
            set 
            {
                _events = value;
            }
        }
        private List<EventAssetData> _eventAssets;
        [JsonProperty("event_assets")]
        public virtual List<EventAssetData> eventAssets
        {
            get
            {
                return _eventAssets;
            }
            set 
            {
                _eventAssets = value;
            }
        }
        private List<EventTotalPointIncentiveData> _eventTotalPointIncentives;
        [JsonProperty("event_total_point_incentives")]
        public virtual List<EventTotalPointIncentiveData> eventTotalPointIncentives
        {
            get
            {
                return _eventTotalPointIncentives;
            }
            set 
            {
                _eventTotalPointIncentives = value;
            }
        }
        private List<EventTotalPointSectionData> _eventTotalPointSections;
        [JsonProperty("event_total_point_sections")]
        public virtual List<EventTotalPointSectionData> eventTotalPointSections
        {
            get
            {
                return _eventTotalPointSections;
            }
            set 
            {
                _eventTotalPointSections = value;
            }
        }
        /// <summary>
        /// Ranking sections and incentives are not sorted or grouped here; any order by rank has to
        /// come from the JSON or be applied by readers.
        /// </summary>
        private List<EventRankingSectionLargeData> _eventRankingSections;
        [JsonProperty("event_ranking_sections")]
        public virtual List<EventRankingSectionLargeData> eventRankingSections
        {
            get
            {
                return _eventRankingSections;
            }
            set 
            {
                _eventRankingSections = value;
            }
        }
        private List<EventRankingIncentiveLargeData> _eventRankingIncentives;
        [JsonProperty("event_ranking_incentives")]
        public virtual List<EventRankingIncentiveLargeData> eventRankingIncentives
        {
            get
            {
                return _eventRankingIncentives;
            }
            set 
            {
                _eventRankingIncentives = value;
            }
        }
        private List<EventScoreTitleData> _eventScoreTitles;
        [JsonProperty("event_score_titles")]
        public virtual List<EventScoreTitleData> eventScoreTitles
        {
            get
            {
                return _eventScoreTitles;
            }
            set 
            {
                _eventScoreTitles = value;
            }
        }
        private List<CampGoalKeeperScoreData> _campGoalKeeperScores;
        [JsonProperty("camp_goal_keeper_scores")]
        public virtual List<CampGoalKeeperScoreData> campGoalKeeperScores
        {
            get
            {
                return _campGoalKeeperScores;
            }
            set 
            {
                _campGoalKeeperScores = value;
            }
        }
        private List<CampDefenderRateData> _campDefenderRates;
        [JsonProperty("camp_defender_rates")]
        public virtual List<CampDefenderRateData> campDefenderRates
        {
            get
            {
                return _campDefenderRates;
            }
            set 
            {
                _campDefenderRates = value;
            }
        }
        private List<EventMypageStatusData> _eventMypageStatuses;
        [JsonProperty("event_mypage_statuses")]
        public virtual List<EventMypageStatusData> eventMypageStatuses
        {
            get
            {
                return _eventMypageStatuses;
            }
            set 
            {
                _eventMypageStatuses = value;
            }
        }
        private List<EventItemLargeData> _eventItems;
        [JsonProperty("event_items")]
        public virtual List<EventItemLargeData> eventItems
        {
            get
            {
                return _eventItems;
            }
            set 
            {
                _eventItems = value;
            }
        }
        /// <summary>
        /// seasonVsNpcRankings and seasonVsNpcRankingAwards are two independent lists, and no count
        /// or id match between them is enforced.
        /// </summary>
        private List<SeasonVsNpcRankingLargeData> _seasonVsNpcRankings;
        [JsonProperty("season_vs_npc_rankings")]
        public virtual List<SeasonVsNpcRankingLargeData> seasonVsNpcRankings
        {
            get
            {
                return _seasonVsNpcRankings;
            }
            set 
            {
                _seasonVsNpcRankings = value;
            }
        }
        private List<SeasonVsNpcRankingAwardLargeData> _seasonVsNpcRankingAwards;
        [JsonProperty("season_vs_npc_ranking_awards")]
        public virtual List<SeasonVsNpcRankingAwardLargeData> seasonVsNpcRankingAwards
        {
            get
            {
                return _seasonVsNpcRankingAwards;
            }
            set 
            {
                _seasonVsNpcRankingAwards = value;
            }
        }
        private List<TipsData> _tipsList;
        [JsonProperty("tips_list")]
        public virtual List<TipsData> tipsList
        {
            get
            {
                return _tipsList;
            }
            set 
            {
                _tipsList = value;
            }
        }
        /// <summary>
        /// Although the key contains the word map, the value is a List, so finding an entry by a
        /// key means scanning or indexing it elsewhere.
        /// </summary>
        private List<SlingAlliancePlayerScoreMapData> _slingAlliancePlayerScoreMapList;
        [JsonProperty("sling_alliance_player_score_map_list")]
        public virtual List<SlingAlliancePlayerScoreMapData> slingAlliancePlayerScoreMapList
        {
            get
            {
                return _slingAlliancePlayerScoreMapList;
            }
            set 
            {
                _slingAlliancePlayerScoreMapList = value;
            }
        }
        private List<SlingGoalKeeperData> _slingGoalKeepers;
        [JsonProperty("sling_goal_keepers")]
        public virtual List<SlingGoalKeeperData> slingGoalKeepers
        {
            get
            {
                return _slingGoalKeepers;
            }
            set 
            {
                _slingGoalKeepers = value;
            }
        }
        /// <summary>
        /// Like every other table, null when "product_extensions" is missing and an empty list when
        /// it is sent as [].
        /// </summary>
        private List<ProductExtensionLargeData> _productExtensions;
        [JsonProperty("product_extensions")]
        public virtual List<ProductExtensionLargeData> productExtensions
        {
            get
            {
                return _productExtensions;
            }
            set 
            {
                _productExtensions = value;
            }
        }
        private List<AwokenSkillData> _awokenSkills;
        [JsonProperty("awoken_skills")]
        public virtual List<AwokenSkillData> awokenSkills
        {
            get
            {
                return _awokenSkills;
            }
            set 
            {
                _awokenSkills = value;
            }
        }
        /// <summary>
        /// Set and read only through this virtual property; a derived class may override it without
        /// affecting the "play_styles" key.
        /// </summary>
        private List<PlayStyleData> _playStyles;
        [JsonProperty("play_styles")]
        public virtual List<PlayStyleData> playStyles
        {
            get
            {
                return _playStyles;
            }
            set 
            {
                _playStyles = value;
            }
        }
        private List<SkillTargetData> _skillTargets;
        [JsonProperty("skill_targets")]
        public virtual List<SkillTargetData> skillTargets
        {
            get
            {
                return _skillTargets;
            }
            set 
            {
                _skillTargets = value;
            }
        }
        private List<AwokenSkillTargetData> _awokenSkillTargets;
        [JsonProperty("awoken_skill_targets")]
        public virtual List<AwokenSkillTargetData> awokenSkillTargets
        {
            get
            {
                return _awokenSkillTargets;
            }
            set 
            {
                _awokenSkillTargets = value;
            }
        }
        /// <summary>
        /// A new table follows the same pattern as this one: a private field, a JsonProperty key
        /// and a virtual get/set property that stores the value as given.
        /// </summary>
        private List<PracticeMiniGameEnemyData> _practiceMiniGameEnemies;
        [JsonProperty("practice_mini_game_enemies")]
        public virtual List<PracticeMiniGameEnemyData> practiceMiniGameEnemies
        {
            get
            {
                return _practiceMiniGameEnemies;
            }
            set 
            {
                _practiceMiniGameEnemies = value;
            }
        }
    }
}
