/*
 * Loads a TypingText from StandIn.LoadFirstLevel and checks its two modes. ChangeText reveals a
 * string over a given time and then calls back. StartTyping adds one visible letter per interval
 * and keeps colour tags whole. Complete ends the typing at once, shows the full text and calls
 * back.
 */
using UnityEngine;
using Xunit;

public class TypingTextTests
{
	static TypingText Make()
	{
		StandIn.Reset();
		return StandIn.LoadFirstLevel("TypingText").GetComponent<TypingText>();
	}

	[Fact]
	public void ChangeTextRevealsTheTextOverItsDurationThenCallsBack()
	{
		TypingText typing = Make();
		bool done = false;

		typing.ChangeText("Hello world", 0.5f, () => done = true);
		// Nothing shows before the first step, yet isPlaying is already true.
		Assert.Equal("", typing.text);
		Assert.True(typing.isPlaying);
		StandIn.RunUntil(() => false, 6);
		// Partway through the 0.5 s, a proper prefix of the text shows.
		Assert.True(typing.text.Length > 0 && typing.text.Length < 11);
		Assert.StartsWith(typing.text, "Hello world");
		Assert.True(StandIn.RunUntil(() => done, 15));
		Assert.Equal("Hello world", typing.text);
		Assert.False(typing.isPlaying);
	}

	[Fact]
	public void StartTypingAddsOneLetterPerStepAndCompleteShowsAll()
	{
		TypingText typing = Make();
		bool done = false;

		typing.StartTyping("[ff0000]Go[-]al", 0.1f, () => done = true);
		// The [ff0000] tag comes out whole with the first letter, so the markup never appears
		// half-written.
		Assert.Equal("[ff0000]G", typing.text);
		Assert.True(StandIn.RunUntil(() => typing.text == "[ff0000]G", 10));
		Assert.True(StandIn.RunUntil(() => typing.text == "[ff0000]Go", 4));
		Assert.False(done);

		typing.Complete();
		Assert.Equal("[ff0000]Go[-]al", typing.text);
		Assert.False(typing.isPlaying);
		Assert.True(done);
		// Thirty more steps leave the text unchanged, so typing really stopped.
		StandIn.RunUntil(() => false, 30);
		Assert.Equal("[ff0000]Go[-]al", typing.text);
	}
}
