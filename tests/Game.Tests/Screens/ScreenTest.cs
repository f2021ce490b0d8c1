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
			return Boot<ScreensTestTitle>(levels);
		}

		/// <summary>
		/// The same with the level named after TTitle as the first level.
		/// </summary>
		public static SceneManager Boot<TTitle>(params string[] levels) where TTitle : SceneRoot
		{
			StandIn.Reset();
			StandIn.LoadFirstLevel(typeof(TTitle).Name);
			foreach (string level in levels)
			{
				Application.LoadLevelAdditiveAsync(level);
			}
			var manager = SceneManager.Instance;
			Assert.True(StandIn.RunUntil(() => manager.currentMainScene == typeof(TTitle) && !manager.isLoading, 10));
			return manager;
		}

		/// <summary>
		/// Runs frames until the scene change has ended, giving replies real time to come, then one more.
		/// </summary>
		public static void Settle(SceneManager manager)
		{
			Assert.True(GameServerFixture.RunUntil(() => Settled(manager)));
			StandIn.Step();
		}

		/// <summary>
		/// The same, within at most the given number of frames.
		/// </summary>
		public static void Settle(SceneManager manager, int frames)
		{
			Assert.True(StandIn.RunUntil(() => Settled(manager), frames));
			StandIn.Step();
		}

		private static bool Settled(SceneManager manager)
		{
			return !manager.isChanging && !manager.isLoading;
		}
	}
}
