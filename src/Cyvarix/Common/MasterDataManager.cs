using System.Collections.Generic;
using System.Linq;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Common
{
	/// <summary>
	/// The game's master data, as the client-data and startup replies bring it, with the look-ups
	/// the game makes into it. Until a reply is set, its lists are empty and look-ups find nothing.
	/// </summary>
	public static class MasterDataManager
	{
		private static ClientDataJsonResponse _clientData = new ClientDataJsonResponse();
		private static StartupJsonResponse _startupData = new StartupJsonResponse();

		/// <summary>
		/// Keeps the client-data reply (root/client_data_json) as the master data.
		/// </summary>
		public static void SetClientData(ClientDataJsonResponse clientData)
		{
			_clientData = clientData;
		}

		/// <summary>
		/// Keeps the startup reply (root/startup_json): market items and banners.
		/// </summary>
		public static void SetStartupData(StartupJsonResponse startupData)
		{
			_startupData = startupData;
		}

		public static ConstData constant
		{
			get { return _clientData.constant; }
		}

		public static List<EventScoreTitleData> eventScoreTitles
		{
			get { return _clientData.eventScoreTitles ?? new List<EventScoreTitleData>(); }
		}

		public static List<EventTotalPointSectionData> eventTotalPointSections
		{
			get { return _clientData.eventTotalPointSections ?? new List<EventTotalPointSectionData>(); }
		}

		public static List<EventTotalPointIncentiveData> eventTotalPointIncentives
		{
			get { return _clientData.eventTotalPointIncentives ?? new List<EventTotalPointIncentiveData>(); }
		}

		/// <summary>
		/// The position that stands for no field position (the bench).
		/// </summary>
		public static PositionData benchPosition
		{
			get { return Positions().Find(p => p.GetPositionType() == PositionTypeExt.PositionType.NonPosition); }
		}

		public static PositionData GetPosition(int positionId)
		{
			return Positions().Find(p => p.id == positionId);
		}

		/// <summary>
		/// The positions of one field formation, in their sort order.
		/// </summary>
		public static List<FieldFormationPositionData> GetFieldFormationPositions(int fieldFormationId)
		{
			var positions = _clientData.fieldFormationPositions ?? new List<FieldFormationPositionData>();
			return positions.Where(p => p.formationId == fieldFormationId).OrderBy(p => p.sortOrder).ToList();
		}

		/// <summary>
		/// The incentives of an event's total point sections of one type, in ascending section points.
		/// </summary>
		public static List<EventTotalPointIncentiveData> EventTotalPointRewards(int eventId, SectionType sectionType)
		{
			return eventTotalPointIncentives
				.Where(i => i.eventTotalPointSection != null && i.eventTotalPointSection.eventId == eventId && i.eventTotalPointSection.sectionType == sectionType)
				.OrderBy(i => i.eventTotalPointSection.point)
				.ToList();
		}

		public static CollectionData GetCollectionData(int collectionId)
		{
			return (_clientData.collections ?? new List<CollectionData>()).Find(c => c.id == collectionId);
		}

		/// <summary>
		/// Every collection entry that asks for the item.
		/// </summary>
		public static List<CollectionItemData> GetCollectionItemListByItemId(int itemId)
		{
			return (_clientData.collectionItems ?? new List<CollectionItemData>()).FindAll(c => c.itemId == itemId);
		}

		public static ItemData GetItem(int itemId)
		{
			return (_clientData.items ?? new List<ItemData>()).Find(i => i.id == itemId);
		}

		public static GameItemData GetGameItem(int gameItemId)
		{
			return (_clientData.gameItems ?? new List<GameItemData>()).Find(g => g.id == gameItemId);
		}

		public static AvatarData GetAvatar(int avatarId)
		{
			return (_clientData.avatars ?? new List<AvatarData>()).Find(a => a.id == avatarId);
		}

		public static AvatarPartData GetAvatarPart(int avatarPartId)
		{
			return (_clientData.avatarParts ?? new List<AvatarPartData>()).Find(a => a.id == avatarPartId);
		}

		public static SkillData GetSkill(int skillId)
		{
			return (_clientData.skills ?? new List<SkillData>()).Find(s => s.id == skillId);
		}

		/// <summary>
		/// What a skill acts on: its entries in the skill targets.
		/// </summary>
		public static List<SkillTargetData> GetSkillTargets(int skillId)
		{
			return (_clientData.skillTargets ?? new List<SkillTargetData>()).FindAll(t => t.skillId == skillId);
		}

		public static AwokenSkillData GetAwokenSkill(int awokenSkillId)
		{
			return (_clientData.awokenSkills ?? new List<AwokenSkillData>()).Find(s => s.id == awokenSkillId);
		}

		/// <summary>
		/// What an awoken skill acts on: its entries in the awoken skill targets.
		/// </summary>
		public static List<AwokenSkillTargetData> GetAwokenSkillTargets(int awokenSkillId)
		{
			return (_clientData.awokenSkillTargets ?? new List<AwokenSkillTargetData>()).FindAll(t => t.awokenSkillId == awokenSkillId);
		}

		public static CollectionGroupData GetCollectionGroup(int collectionGroupId)
		{
			return (_clientData.collectionGroups ?? new List<CollectionGroupData>()).Find(g => g.id == collectionGroupId);
		}

		/// <summary>
		/// The items one collection asks for.
		/// </summary>
		public static List<CollectionItemData> GetCollectionItemList(int collectionId)
		{
			return (_clientData.collectionItems ?? new List<CollectionItemData>()).FindAll(c => c.collectionId == collectionId);
		}

		public static CoachData GetCoach(int coachId)
		{
			return (_clientData.coaches ?? new List<CoachData>()).Find(c => c.id == coachId);
		}

		public static RankMinimumData GetRank(int rankId)
		{
			return (_clientData.ranks ?? new List<RankMinimumData>()).Find(r => r.id == rankId);
		}

		public static LeagueMinimumData GetLeague(int leagueId)
		{
			return (_clientData.leagues ?? new List<LeagueMinimumData>()).Find(l => l.id == leagueId);
		}

		public static StampLargeData GetStampData(int stampId)
		{
			return (_clientData.stamps ?? new List<StampLargeData>()).Find(s => s.id == stampId);
		}

		public static MarketItemLargeData GetMarketItem(int marketItemId)
		{
			return (_startupData.marketItems ?? new List<MarketItemLargeData>()).Find(m => m.id == marketItemId);
		}

		public static BannerData GetBanner(int bannerId)
		{
			return (_startupData.banners ?? new List<BannerData>()).Find(b => b.id == bannerId);
		}

		public static FacilityData GetFacility(int facilityId)
		{
			return (_clientData.facilities ?? new List<FacilityData>()).Find(f => f.id == facilityId);
		}

		/// <summary>
		/// The levels of a facility effect type, lowest first.
		/// </summary>
		public static List<FacilityEffectData> GetFacilityEffects(int effectType)
		{
			var effects = (_clientData.facilityEffects ?? new List<FacilityEffectData>()).FindAll(e => e.type == effectType);
			effects.Sort((a, b) => a.level.CompareTo(b.level));
			return effects;
		}

		private static List<PositionData> Positions()
		{
			return _clientData.positions ?? new List<PositionData>();
		}
	}
}
