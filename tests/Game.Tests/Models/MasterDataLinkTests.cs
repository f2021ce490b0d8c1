/*
 * Loads a small master data set through MasterDataManager.SetClientData and checks that records
 * resolve what they point at. Formation places resolve to positions, incentives to point sections,
 * facilities to their effect levels, and collections to their items and group. The last test
 * checks CollectionGroupData.IsOpen against start and end times around the current UTC time.
 * Dispose resets the static manager to an empty response so one test's records do not reach the
 * next.
 */
using System;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using Xunit;

/// <summary>
/// Records that point into the master data find what they point at, and records with a term are
/// open only inside it.
/// </summary>
public class MasterDataLinkTests : IDisposable
{
	public void Dispose()
	{
		MasterDataManager.SetClientData(new ClientDataJsonResponse());
	}

	static void LoadMasterData()
	{
		// Facility 4 has effect type 2, whose three levels need 0, 100 and 300 experience; the
		// type 1 effect belongs to another type. Collection 9 also lists item 30.
		MasterDataManager.SetClientData(JsonConvert.DeserializeObject<ClientDataJsonResponse>(@"{
			""positions"": [
				{""id"": 1, ""position_type"": " + (int)PositionTypeExt.PositionType.NonPosition + @"},
				{""id"": 2, ""position_type"": 5}],
			""field_formation_positions"": [
				{""id"": 10, ""position_id"": 1, ""formation_id"": 3},
				{""id"": 11, ""position_id"": 2, ""formation_id"": 3, ""field_x"": 4, ""field_y"": 1}],
			""event_total_point_sections"": [{""id"": 7, ""point"": 500}, {""id"": 8, ""point"": 900}],
			""event_total_point_incentives"": [{""event_total_point_section_id"": 8, ""amount"": 2}],
			""facilities"": [{""id"": 4, ""effect_type"": 2}],
			""facility_effects"": [
				{""type"": 2, ""level"": 1, ""necessary_experience_point"": 0, ""ability_gauges"": [3]},
				{""type"": 2, ""level"": 2, ""necessary_experience_point"": 100, ""ability_gauges"": [6]},
				{""type"": 2, ""level"": 3, ""necessary_experience_point"": 300, ""ability_gauges"": [9]},
				{""type"": 1, ""level"": 9, ""necessary_experience_point"": 0}],
			""items"": [{""id"": 30, ""name"": ""Ball""}],
			""collection_groups"": [{""id"": 6}],
			""collection_items"": [{""collection_id"": 5, ""item_id"": 30, ""amount"": 2}, {""collection_id"": 9, ""item_id"": 30}]
		}"));
	}

	[Fact]
	public void FormationPlaceIsOnTheFieldOnlyForAFieldPosition()
	{
		LoadMasterData();

		var places = MasterDataManager.GetFieldFormationPositions(3);

		// Place 10 stands on the no-position position, so it is off the field. Place 11's field_y
		// 1 and field_x 4 come back as its line index and line position.
		Assert.False(places[0].IsFieldPosition());
		Assert.True(places[1].IsFieldPosition());
		Assert.Equal(1, places[1].GetFieldLineIndex());
		Assert.Equal(4, places[1].GetFieldLinePosition());
	}

	[Fact]
	public void IncentiveFindsItsPointSection()
	{
		LoadMasterData();

		// The only incentive points at section 8, so its point is 900 rather than section 7's 500.
		Assert.Equal(900, MasterDataManager.eventTotalPointIncentives[0].eventTotalPointSection.point);
	}

	[Fact]
	public void FacilityLevelFollowsItsExperienceAndTheExperienceGot()
	{
		LoadMasterData();
		var square = JsonConvert.DeserializeObject<FacilitySquareAttrsData>(@"{""user_facility"": {""facility_id"": 4, ""experience_point"": 150}}");
		UserFacilityLargeData facility = square.userFacility;

		// At 150 experience, level 2 (needing 100) applies. The 0.25 gauge matches (150 - 100) /
		// (300 - 100) toward level 3.
		Assert.Equal(2, facility.level);
		Assert.Equal(0.25f, facility.currentExperienceGauge);
		Assert.Equal(6, square.GetAbilityUp());

		// gotExperiencePoint adds to the stored 150, giving 300, exactly level 3's need: the level
		// rises, the gauge reads 0 and the ability becomes 9.
		facility.gotExperiencePoint += 150;

		Assert.Equal(3, facility.level);
		Assert.Equal(0f, facility.currentExperienceGauge);
		Assert.Equal(9, square.GetAbilityUp());
	}

	[Fact]
	public void CollectionFindsItsItemsAndGroupAndUserItemItsItem()
	{
		LoadMasterData();
		var collection = JsonConvert.DeserializeObject<CollectionData>(@"{""id"": 5, ""collection_group_id"": 6}");
		var userItem = JsonConvert.DeserializeObject<UserItemLargeData>(@"{""item_id"": 30}");

		// Collection 9's row also names item 30, but only collection 5's row, with amount 2,
		// belongs to this collection.
		Assert.Equal(2, Assert.Single(collection.GetCollectionItemList()).amount);
		Assert.Equal(6, collection.GetCollectionGroupData().id);
		Assert.Equal("Ball", userItem.item.name);
	}

	[Fact]
	public void CollectionGroupIsOpenOnlyWithinItsTerm()
	{
		var group = new CollectionGroupData();
		// A group with neither start nor end set counts as open.
		Assert.True(group.IsOpen());

		group.startAt = DateTime.UtcNow.AddHours(-1);
		group.endAt = DateTime.UtcNow.AddHours(1);
		Assert.True(group.IsOpen());

		group.endAt = DateTime.UtcNow.AddMinutes(-1);
		Assert.False(group.IsOpen());

		group.startAt = DateTime.UtcNow.AddMinutes(1);
		// A start still in the future closes the group; here the end is also set back to MinValue.
		group.endAt = DateTime.MinValue;
		Assert.False(group.IsOpen());
	}
}
