using Cyvarix.Common;
using Xunit;

public class PlayerPrefsKeyTests
{
	[Fact]
	public void TutorialPopKeyPadsItsNumberToTwoDigits()
	{
		Assert.Equal("cyvarix_shown_tutorial_pop_05", string.Format(PlayerPrefsKey.SHOWN_TUTORIAL_POP_FMT, 5));
	}
}
