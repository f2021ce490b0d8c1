using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	public class PracticeMenuWindowTests
	{
		[Fact]
		public void GiveUpAndTheBackKeyCloseTheMenuWithTheirOwnAction()
		{
			StandIn.Reset();
			StandIn.LoadFirstLevel("ScenesTestTitle");
			var manager = SceneManager.Instance;
			string chosen = null;

			PracticeMenuWindow.Open(() => chosen = "give up", () => chosen = "back");
			Assert.True(StandIn.RunUntil(() => manager.GetActiveScene<PracticeMenuWindow>() != null && !manager.isLoading, 100));
			var window = manager.GetScene<PracticeMenuWindow>();

			window.gameObject.SendMessage("OnGiveUpButtonClick", SendMessageOptions.RequireReceiver);
			Assert.Equal("give up", chosen);
			Assert.False(window.gameObject.activeSelf);

			PracticeMenuWindow.Open(() => chosen = "give up", () => chosen = "back");
			Assert.True(StandIn.RunUntil(() => window.gameObject.activeSelf && !manager.isLoading, 100));

			window.OnAndroidButton();
			Assert.Equal("back", chosen);
			Assert.False(window.gameObject.activeSelf);
		}
	}
}
