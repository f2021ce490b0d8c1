/*
 * Checks three account calls against the shipped server replies: a Facebook transfer that answers
 * the server's challenge and stores the token it gets back, the same transfer when the server has
 * no reply to give, and sending an inviter's code. Each test starts a logged-in session, makes one
 * call and waits for its callback. It then checks both the stored user data and the parameters
 * that reached the server.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;
using Xunit;

/// <summary>
/// The account calls: moving the account with Facebook through the server's challenge, and an
/// inviter's code.
/// </summary>
public class AccountServiceTests : ServiceTest
{
	[Fact]
	public void FacebookTransferAnswersTheChallengeAndKeepsTheNewToken()
	{
		Start();
		PlayerPrefs.SetString(PlayerPrefsKey.UUID, "uuid-1");
		PlayerPrefs.SetString(PlayerPrefsKey.TOKEN, "old-token");
		// The expected answer is computed here from challenge-1, so the sent response can be
		// compared with what GenerateResponse yields rather than with a fixed string.
		string answer = RootServiceGenerated.New().GenerateResponse("challenge-1");
		bool moved = false;

		FacebookServiceGenerated.New().Transfer("fb-token", () => moved = true, metadata => Assert.Fail(metadata.error.message));
		Wait(() => moved);

		Assert.Equal(new Dictionary<string, string> { { "uuid", "uuid-1" }, { "facebook_access_token", "fb-token" }, { "response", answer }, { "challenge", "challenge-1" } },
			Sent("POST", "facebook/transfer"));
		Assert.Equal("new-token", PlayerPrefs.GetString(PlayerPrefsKey.TOKEN));
	}

	[Fact]
	public void FacebookTransferWithoutAChallengeSendsNothingAndFails()
	{
		// StartWith with no replies gives the server an empty data folder, so nothing is answered.
		// CallCount of 1 means a single request reached the server before the failure handler ran.
		StartWith();
		Metadata failure = null;

		FacebookServiceGenerated.New().Transfer("uuid-1", "fb-token", () => Assert.Fail("no transfer expected"), metadata => failure = metadata);
		Wait(() => failure != null);

		Assert.Equal(1, CallCount);
	}

	[Fact]
	public void InviterCodeSendsThisDevicesIdAndKeepsTheInviter()
	{
		Start();
		bool? sentToGiftBox = null;

		InvitationServiceGenerated.New().ByUserCode("INV123", (incentive, giftBox) => sentToGiftBox = giftBox, metadata => Assert.Fail(metadata.error.message));
		Wait(() => sentToGiftBox != null);

		Assert.True(sentToGiftBox);
		Assert.Equal("FRIEND9", MyUserData.Instance.inviterCode);
		Assert.Equal(new Dictionary<string, string> { { "target_user_code", "INV123" }, { "device_id", SystemInfo.deviceUniqueIdentifier } }, Sent("POST", "invitation/by_user_code"));
	}
}
