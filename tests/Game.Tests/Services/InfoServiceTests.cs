/*
 * Exercises the gift, my page, mail, news, tutorial and error-report services against the shipped
 * replies. Besides what each callback receives, several tests check side effects on MyUserData,
 * such as item amounts and news ids. Other tests check that an optional argument given as null is
 * left out of the sent parameters altogether, while empty strings are still sent.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;
using Xunit;

/// <summary>
/// Gifts, mail, news, tutorial check points and error reports through their services.
/// </summary>
public class InfoServiceTests : ServiceTest
{
	[Fact]
	public void GiftListWithoutAPageLeavesPageOutAndHandsOnGiftsAndPager()
	{
		Start();
		List<UserGiftDetailData> gifts = null;
		PagerData pager = null;

		// A null page is left out, so after Sent strips the session the parameter set is empty.
		GiftServiceGenerated.New().List(null, (g, p) => { gifts = g; pager = p; });
		Wait(() => pager != null);

		Assert.Equal("Welcome gift", Assert.Single(gifts).explanation);
		Assert.Equal(1, pager.totalEntries);
		Assert.Empty(Sent("GET", "gift/list"));
	}

	[Fact]
	public void ReceivedGiftsAreAppliedToTheUsersItemsBeforeTheCallback()
	{
		Start();
		int heldInCallback = -1;

		// The amount is read inside the callback, so the 5 checked below shows the gift was
		// already added to the items when the callback ran. The starting value of -1 marks it as
		// not yet called.
		GiftServiceGenerated.New().ReceiveMulti(new List<long> { 501 }, gifts => heldInCallback = MyUserData.Instance.GetItemHavingAmount(34), metadata => Assert.Fail(metadata.error.message));
		Wait(() => heldInCallback >= 0);

		Assert.Equal(5, heldInCallback);
		Assert.Equal(new Dictionary<string, string> { { "user_gift_ids[]", "501" } }, Sent("POST", "gift/receive_multi"));
	}

	[Fact]
	public void MyPageKeepsTheNewsInfoAppliesTheLoginBonusAndGivesTheServerTime()
	{
		Start();
		System.DateTime? time = null;

		MyPageServiceGenerated.New().MyPage((Cyvarix.Const.OSType)2, (content, serverTime) => time = serverTime);
		Wait(() => time != null);

		Assert.Equal(new System.DateTime(2026, 6, 1, 9, 0, 0, System.DateTimeKind.Utc), time);
		Assert.Equal(new[] { 61, 62 }, MyUserData.Instance.newsReadData.currentNewsInfo.newsIds);
		// Item 37 at 1 is how the login bonus applied by MyPage is seen in MyUserData.
		Assert.Equal(1, MyUserData.Instance.GetItemHavingAmount(37));
		Assert.Equal(new Dictionary<string, string> { { "os_type", "2" } }, Sent("GET", "my_page/my_page"));
	}

	[Fact]
	public void MailListSendsTheDirectionAsItsNumberAndNoCursorWhenNoneIsGiven()
	{
		Start();
		List<UserMailMinimumData> mails = null;

		// The null cursor is dropped from the parameters, and DirectionType.Older goes out as its
		// number, 2.
		MailServiceGenerated.New().List((MailCategoryTypeExt.CategoryType)1, null, MailService.DirectionType.Older, (m, c) => mails = m, metadata => Assert.Fail(metadata.error.message));
		Wait(() => mails != null);

		Assert.Equal("Hello", Assert.Single(mails).subject);
		Assert.Equal(new Dictionary<string, string> { { "category_type", "1" }, { "direction_type", "2" } }, Sent("GET", "mail/list"));
	}

	[Fact]
	public void NewsDetailHandsOnTheBody()
	{
		Start();
		NewsLargeData news = null;

		NewsServiceGenerated.New().Detail(61, n => news = n);
		Wait(() => news != null);

		Assert.Equal("The new season starts today.", news.body);
		Assert.Equal(new Dictionary<string, string> { { "news_id", "61" } }, Sent("GET", "news/detail"));
	}

	[Fact]
	public void TutorialCheckPointOfTheUserSendsAdIdAndCheckPoint()
	{
		Start();
		bool passed = false;

		TutorialServiceGenerated.New().PassCheckPointUser("ad-1", 3, () => passed = true);
		Wait(() => passed);

		Assert.Equal(new Dictionary<string, string> { { "advertising_id", "ad-1" }, { "check_point", "3" } }, Sent("POST", "tutorial/pass_check_point_user"));
	}

	[Fact]
	public void TutorialCheckPointBeforeRegistrationIsSentWithoutASession()
	{
		Start();
		// With the session key deleted, the call runs as before registration. The test only checks
		// that the success callback still arrives.
		PlayerPrefs.DeleteKey(PlayerPrefsKey.SESSION);
		bool passed = false;

		TutorialServiceGenerated.New().PassCheckPoint("device-1", "ad-1", 2, () => passed = true);
		Wait(() => passed);
	}

	[Fact]
	public void ErrorReportWithoutAUrlLeavesItOut()
	{
		Start();
		bool reported = false;

		// The null URL is left out, while the empty stack trace and scene name are still sent as
		// empty values, as the expected parameters show.
		ErrorServiceGenerated.New().Report("tapjoy", null, "no content", "", "", 1234, () => reported = true);
		Wait(() => reported);

		Assert.Equal(new Dictionary<string, string> { { "category", "tapjoy" }, { "message", "no content" }, { "stack_trace", "" }, { "scene_name", "" }, { "user_id", "1234" } },
			Sent("POST", "error/report"));
	}
}
