using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	// The first level of the window tests: a screen that the windows open over.
	public class ScreensTestTitle : SceneRoot
	{
	}

	/// <summary>
	/// Starts the scene system on a test screen and runs frames until a scene change has ended.
	/// </summary>
	public static class ScreenTest
	{
		/// <summary>
		/// Loads the test screen as the first level, with the levels named, which are then at hand
		/// but not shown, as if the first level's scene file held them.
		/// </summary>
		public static SceneManager Boot(params string[] levels)
		{
			StandIn.Reset();
			StandIn.LoadFirstLevel("ScreensTestTitle");
			foreach (string level in levels)
			{
				Application.LoadLevelAdditiveAsync(level);
			}
			var manager = SceneManager.Instance;
			Assert.True(StandIn.RunUntil(() => manager.currentMainScene == typeof(ScreensTestTitle) && !manager.isLoading, 10));
			return manager;
		}

		public static void Settle(SceneManager manager)
		{
			Assert.True(GameServerFixture.RunUntil(() => !manager.isChanging && !manager.isLoading));
			StandIn.Step();
		}
	}
}
