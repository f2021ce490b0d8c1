/*
 * Checks sub-screens inside a main scene: changing between them and stepping back through them
 * with the main scene's back handler. Boot goes to the home screen first and then to
 * ScenesTestMain, so leaving the main scene has a screen to return to.
 */
using Game.Tests.Screens;
using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	// A test-only main scene with two sub-screens.
	public class ScenesTestMain : MainSceneBase
	{
	}

	public class ScenesTestSub : SceneRoot, ISubScene
	{
		public string mainSceneName
		{
			// Both sub-screens inherit this, so both name ScenesTestMain, by assembly-qualified
			// type name, as their main scene.
			get { return typeof(ScenesTestMain).AssemblyQualifiedName; }
		}
	}

	public class ScenesTestSubA : ScenesTestSub
	{
	}

	public class ScenesTestSubB : ScenesTestSub
	{
	}

	public class SubSceneTests
	{
		private static SceneManager Boot()
		{
			var manager = ScreenTest.Boot<ScenesTestTitle>();
			manager.ChangeScene<ScenesTestHome>();
			Settle(manager);
			manager.ChangeScene<ScenesTestMain>();
			Settle(manager);
			return manager;
		}

		private static void Settle(SceneManager manager)
		{
			ScreenTest.Settle(manager, 100);
		}

		/// <summary>
		/// A sub-screen counts as shown only when GetActiveScene finds it; the sub-screen that was
		/// left is expected to be missing from it.
		/// </summary>
		private static bool IsShown<T>(SceneManager manager) where T : SceneRoot
		{
			return manager.GetActiveScene<T>() != null;
		}

		[Fact]
		public void SubScenesChangeAndTheNaviBackStepsBackThroughThem()
		{
			var manager = Boot();
			var main = manager.GetScene<ScenesTestMain>();

			main.ChangeSubScene<ScenesTestSubA>();
			Settle(manager);
			manager.GetScene<ScenesTestSubA>().ChangeScene<ScenesTestSubB>();
			Settle(manager);
			Assert.False(IsShown<ScenesTestSubA>(manager));
			Assert.True(IsShown<ScenesTestSubB>(manager));

			// With an earlier sub-screen, back returns to it and the main scene stays.
			main.OnGlobalNaviBack();
			Settle(manager);
			Assert.True(IsShown<ScenesTestSubA>(manager));
			Assert.False(IsShown<ScenesTestSubB>(manager));
			Assert.Equal(typeof(ScenesTestMain), manager.currentMainScene);

			// On the first sub-screen, back leaves the main scene.
			main.OnGlobalNaviBack();
			Settle(manager);
			Assert.Equal(typeof(ScenesTestHome), manager.currentMainScene);
			// A destroyed Unity object compares equal to null, so this checks that the main scene
			// was destroyed on leaving.
			Assert.True(main == null);
		}
	}
}
