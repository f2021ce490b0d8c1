/*
 * Feeds small JSON replies through Newtonsoft.Json into the data classes and checks how they are
 * read and written. Times are read as UTC from text or unix seconds and written back as text.
 * Flags are read from numbers or booleans and written back as numbers. The tests also cover an
 * error record's id as an ErrorId, a square's attrs typed by its square type, random picks among
 * stop amounts, and an appeal built from a join request. Each test builds its own objects.
 */
using System;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// Server replies read into the data classes: times, flags, enums, nested records and the
/// squares' typed fields.
/// </summary>
public class ReplyParsingTests
{
	[Fact]
	public void TimesAreReadAsUtcFromTextOrUnixtimeAndWrittenBackAsText()
	{
		var item = JsonConvert.DeserializeObject<UserItemLargeData>(
			"{\"id\": 9, \"item_id\": 3, \"last_got_at\": \"2026-03-04 05:06\", \"last_used_at\": 1772600760}");

		// The text time and the unix time in this reply give the same moment, so both fields equal
		// one UTC DateTime.
		Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 0, DateTimeKind.Utc), item.lastGotAt);
		Assert.Equal(DateTimeKind.Utc, item.lastGotAt.Kind);
		Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 0, DateTimeKind.Utc), item.lastUsedAt);
		// The time is written back as text in the format it was read in, not as a unix number.
		Assert.Equal("2026-03-04 05:06", (string)JObject.FromObject(item)["last_got_at"]);

		var unused = JsonConvert.DeserializeObject<UserItemLargeData>("{\"last_used_at\": null}");
		// A JSON null leaves lastUsedAt null, so that field is nullable, unlike lastGotAt, whose
		// Kind is read directly.
		Assert.Null(unused.lastUsedAt);
	}

	[Fact]
	public void FlagsAreReadFromNumbersOrBooleansAndWrittenBackAsNumbers()
	{
		var fromNumber = JsonConvert.DeserializeObject<MarketItemLargeData>("{\"has_image\": 1}");
		var fromBoolean = JsonConvert.DeserializeObject<MarketItemLargeData>("{\"has_image\": true}");
		var off = JsonConvert.DeserializeObject<MarketItemLargeData>("{\"has_image\": 0}");

		Assert.True(fromNumber.hasImage);
		Assert.True(fromBoolean.hasImage);
		Assert.False(off.hasImage);
		// Even a flag read from true is written as an integer, and reading that output back gives
		// the flag set again.
		Assert.Equal(JTokenType.Integer, JObject.FromObject(fromBoolean)["has_image"].Type);
		Assert.True(JsonConvert.DeserializeObject<MarketItemLargeData>(JsonConvert.SerializeObject(fromBoolean)).hasImage);
	}

	[Fact]
	public void ErrorRecordGivesItsIdAsAnErrorId()
	{
		var error = JsonConvert.DeserializeObject<ErrorData>(
			"{\"id\": 1, \"name\": \"user_friend_not_found\", \"message\": \"Not found\"}");

		// The numeric id 1 is read as ErrorData.ErrorId.UserFriendNotFoundRequest.
		Assert.Equal(ErrorData.ErrorId.UserFriendNotFoundRequest, error.errorId);
		Assert.Equal("Not found", error.message);
	}

	[Fact]
	public void SquareAttrsAreReadAsTheClassOfTheSquaresType()
	{
		var square = JsonConvert.DeserializeObject<SquareData>(
			"{\"type\": \"Facility\", \"attrs\": {\"user_facility\": {\"id\": 7, \"facility_id\": 2, \"experience_point\": 30}}}");
		// This square's type is given as the enum's number rather than a name, so both forms must
		// be read. Its attrs nest a reverse square with its own type and attrs.
		var dice = JsonConvert.DeserializeObject<SquareData>(
			"{\"type\": " + (int)SquareData.SquareType.DiceCount + ", \"attrs\": {\"dice_count\": 3, \"reverse_square\": {\"type\": \"CollectionItem\", \"attrs\": {\"item_id\": 5}}}}");

		var facility = Assert.IsType<FacilitySquareAttrsData>(square.GetTypedAttrs());
		Assert.Equal(2, facility.userFacility.facilityId);
		var diceAttrs = Assert.IsType<DiceCountSquareAttrsData>(dice.GetTypedAttrs());
		Assert.Equal(3, diceAttrs.diceCount);
		// The nested square is typed the same way, from its own type field.
		var reverse = Assert.IsType<CollectionItemSquareAttrsData>(diceAttrs.reverseSquare.GetTypedAttrs());
		Assert.Equal(5, reverse.GetItemId());
	}

	[Fact]
	public void SquareAmountIsOneOfTheListedOnesForStopOrPass()
	{
		var chips = JsonConvert.DeserializeObject<ChipGetSquareAttrsData>("{\"stop_chips\": [10, 20], \"pass_chips\": [1]}");

		// false asks for the pass amount, whose only listed value is 1.
		Assert.Equal(1, chips.GetChips(false));
		// The stop pick is random among the listed amounts, so it is drawn 20 times and every draw
		// must be one of them.
		for (int i = 0; i < 20; i++)
		{
			Assert.Contains(chips.GetChips(true), new[] { 10, 20 });
		}
	}

	[Fact]
	public void RequestToJoinGivesItsAppealWithTheSameUserAndTexts()
	{
		var request = JsonConvert.DeserializeObject<UserAppealRequestLargeData>(
			"{\"id\": 4, \"status\": " + (int)UserAppealRequestLargeData.StatusType.Approved + ", \"appeal_text\": \"Let me play\"," +
			" \"position_type\": 2, \"requested_at\": \"2026-01-02 03:04\", \"target_user\": {\"id\": 77}, \"target_player\": {\"id\": 5, \"uniform\": {\"id\": 8}}}");

		// The appeal takes the request's id, text, position type, target user and target player,
		// as the asserts below check.
		UserAppealLargeData appeal = request.GetUserAppealLargeData();

		Assert.Equal(UserAppealRequestLargeData.StatusType.Approved, request.GetStatusType());
		Assert.Equal(4, appeal.id);
		Assert.Equal("Let me play", appeal.appealText);
		Assert.Equal(2, appeal.positionType);
		Assert.Equal(77, appeal.targetUser.id);
		Assert.Equal(8, appeal.targetPlayer.uniform.id);
	}
}
