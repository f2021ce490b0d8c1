/*
 * Checks SourceReplacer.Replace, which expands <: :> placeholders in a string using user data,
 * master data and the clock. The class saves MyUserData.Instance.team and creates a
 * ShippedLanguage at construction. Dispose, which xUnit calls after each test, disposes the
 * language and puts the saved team back.
 */
using System;
using Beltelio.Util;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

public class SourceReplacerTests : IDisposable
{
	private readonly ShippedLanguage _language = new ShippedLanguage();
	private readonly TeamLargeData _teamBefore = MyUserData.Instance.team;

	public void Dispose()
	{
		_language.Dispose();
		MyUserData.Instance.team = _teamBefore;
	}

	[Fact]
	public void PlaceholdersAreFilledFromTheUserTheClockAndTheirArguments()
	{
		MasterDataManager.SetClientData(JsonConvert.DeserializeObject<ClientDataJsonResponse>(@"{
			""leagues"": [{""id"": 5, ""rank_id"": 2}],
			""ranks"": [{""id"": 1, ""name"": ""Beginner""}, {""id"": 2, ""name"": ""Amateur""}]}"));
		MyUserData user = MyUserData.Instance;
		user.name = "Ken";
		user.userCode = "U-123";
		// The team's league 5 points to rank 2, so the rank line reads Amateur and not the first
		// rank.
		user.team = JsonConvert.DeserializeObject<TeamLargeData>(@"{""short_name"": ""FC"", ""name"": ""Harbour"", ""league_id"": 5}");
		var time = new DateTime(2026, 3, 4, 5, 6, 0);

		// The placeholders are joined with | and the result is split back, one part per
		// placeholder, in order.
		string[] parts = SourceReplacer.Replace(
			"<:user_and_system_info:>|<:local_time,date_time=2026-03-04 05:06,format=date:>|<:local_time,date_time=2026-03-04 05:06:>"
			+ "|<:escape,value=a b&c:>|<:escape(local_time,date_time=2026-03-04 05:06,format=time):>|<:unknown:>|<:unknown:>").Split('|');

		Assert.StartsWith("Name: Ken\nUser code: U-123\nTeam: FC Harbour\nRank: Amateur\n", parts[0]);
		Assert.Contains("Version: 1.0.0\n", parts[0]);
		Assert.Equal(DateTimeUtil.ConvertWithToString(time, DateTimeUtil.FormatType.YEAR_MONTH_DAY), parts[1]);
		Assert.Equal(DateTimeUtil.ConvertWithToString(time, DateTimeUtil.FormatType.YEAR_MONTH_DAY_HOUR_MINUTE), parts[2]);
		// escape percent-encodes its value: the space becomes %20 and the & becomes %26.
		Assert.Equal("a%20b%26c", parts[3]);
		// An escape wrapped around another placeholder encodes that placeholder's result.
		Assert.Equal(Uri.EscapeDataString(DateTimeUtil.ConvertWithToString(time, DateTimeUtil.FormatType.HOUR_MINUTE)), parts[4]);
		// An unknown placeholder expands to an empty string each time it appears.
		Assert.Equal(new[] { "", "" }, parts[5..]);
		Assert.Equal("no placeholder", SourceReplacer.Replace("no placeholder"));
	}
}
