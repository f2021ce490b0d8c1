/*
 * Checks the scene manager's main-scene changes, window scenes and back navigation with small test
 * scenes whose counters and stored parameter record what the manager called on them. Each test
 * boots on ScenesTestTitle through ScreenTest.Boot, requests changes and then calls Settle. Settle
 * runs at most 100 frames until the manager is neither changing nor loading, then one frame more.
 * Assertions read state only after that, because a change or load takes frames to end.
 */
using System.Collections.Generic;
using Game.Tests.Screens;
using UnityEngine;
using Xunit;

namespace Game.Tests.Scenes
{
	// Test-only scenes; each is loaded as the level named after its type.
	public class ScenesTestTitle : SceneRoot
	{
	}

	public class ScenesTestScreen : SceneRoot
	{
		/// <summary>
		/// Counts StartScene calls, so a test can tell a first start (1) from a restart of the same
		/// object (2).
		/// </summary>
		public int startCount;
		/// <summary>
		/// Holds the last parameter given to InitWithParam. The tests check that the string passed
		/// to ChangeScene arrives here and is given back when a back step returns to the screen.
		/// </summary>
		public object param;

		/// <summary>
		/// Every screen derived from this asks for the navigation bar with a back button; the first
		/// test reads that choice back from CommonScene's naviType.
		/// </summary>
		protected override CommonScene.NaviType GetNaviType()
		{
			return CommonScene.NaviType.NaviWithBack;
		}

		public override void OnGlobalNaviBack()
		{
			SceneManager.Instance.BackScene();
		}

		public override void InitWithParam(object sceneParam)
		{
			base.InitWithParam(sceneParam);
			param = sceneParam;
		}

		public override void StartScene()
		{
			base.StartScene();
			++startCount;
		}
	}

	/// <summary>
	/// Home and list are separate types, so they are separate scenes in the manager's history while
	/// sharing ScenesTestScreen's counters.
	/// </summary>
	public class ScenesTestHome : ScenesTestScreen
	{
	}

	public class ScenesTestList : ScenesTestScreen
	{
	}

	public class ScenesTestWindow : WindowSceneRoot
	{
		public int startCount;
		public int closeCount;

		public override void StartScene()
		{
			base.StartScene();
			++startCount;
		}

		protected override void OnClose()
		{
			++closeCount;
			base.OnClose();
		}

		public override bool TryClose()
		{
			Close();
			return true;
		}
	}

	public class SceneChangeTests
	{
		private static void Settle(SceneManager manager)
		{
			ScreenTest.Settle(manager, 100);
		}

		[Fact]
		public void ChangeSceneLoadsTheLevelStartsItAndDestroysTheOldScene()
		{
			var manager = ScreenTest.Boot<ScenesTestTitle>();
			var title = manager.GetScene<ScenesTestTitle>();

			manager.ChangeScene<ScenesTestHome>("home");
			Settle(manager);

			var home = manager.GetScene<ScenesTestHome>();
			Assert.Equal(typeof(ScenesTestHome), manager.currentMainScene);
			Assert.True(home.gameObject.activeSelf);
			Assert.Equal(1, home.startCount);
			Assert.Equal("home", home.param);
			// Unity's overloaded == makes a destroyed object compare equal to null, so this passes
			// only if the old title scene was destroyed, not merely hidden.
			Assert.True(title == null);
			Assert.Equal(CommonScene.NaviType.NaviWithBack, manager.GetScene<CommonScene>().naviType);
		}

		[Fact]
		public void WindowOpensOverTheScreenClosesByTheBackKeyAndOpensAgain()
		{
			var manager = ScreenTest.Boot<ScenesTestTitle>();
			manager.ChangeScene<ScenesTestHome>();
			Settle(manager);
			var home = manager.GetScene<ScenesTestHome>();

			manager.AddScene<ScenesTestWindow>();
			Settle(manager);
			var window = manager.GetScene<ScenesTestWindow>();
			Assert.True(window.gameObject.activeSelf);
			Assert.Equal(1, window.startCount);
			Assert.Equal(typeof(ScenesTestHome), manager.currentMainScene);
			Assert.True(home.gameObject.activeSelf);

			window.OnAndroidButton();
			StandIn.Step();
			Assert.Equal(1, window.closeCount);
			Assert.False(window.gameObject.activeSelf);
			Assert.False(window.isInitialized);
			Assert.True(home.gameObject.activeSelf);

			manager.AddScene<ScenesTestWindow>();
			Settle(manager);
			// The second AddScene brings back the same object that was closed, so Assert.Same
			// holds and startCount goes on from 1 to 2.
			Assert.Same(window, manager.GetScene<ScenesTestWindow>());
			Assert.True(window.gameObject.activeSelf);
			Assert.Equal(2, window.startCount);
		}

		[Fact]
		public void AChangeRefusedWhileAnotherLoadsLeavesThatOneToFinishAndLaterChangesFree()
		{
			var manager = ScreenTest.Boot<ScenesTestTitle>();
			manager.ChangeScene<ScenesTestHome>();
			// The first change is still running right after the request; the second change must be
			// refused while this is so.
			Assert.True(manager.isChanging);
			// Refuses only ScenesTestList. It is removed before settling, so the later change to
			// the list goes through.
			SceneManager.OnValidateChangeScene refuseList = sceneType => sceneType != typeof(ScenesTestList);
			manager.AddOnValidateChangeScene(refuseList);
			manager.ChangeScene<ScenesTestList>();
			manager.RemoveOnValidateChangeScene(refuseList);
			Settle(manager);
			Assert.Equal(typeof(ScenesTestHome), manager.currentMainScene);

			manager.ChangeScene<ScenesTestList>();
			Settle(manager);
			Assert.Equal(typeof(ScenesTestList), manager.currentMainScene);
		}

		[Fact]
		public void NaviBackReturnsToThePreviousScreenWithItsParameter()
		{
			var manager = ScreenTest.Boot<ScenesTestTitle>();
			manager.ChangeScene<ScenesTestHome>("home");
			Settle(manager);
			manager.ChangeScene<ScenesTestList>("list");
			Settle(manager);
			var list = manager.GetScene<ScenesTestList>();

			manager.GetScene<CommonScene>().OnClickBackButton();
			Settle(manager);

			var home = manager.GetScene<ScenesTestHome>();
			Assert.Equal(typeof(ScenesTestHome), manager.currentMainScene);
			Assert.Equal("home", home.param);
			Assert.Equal(1, home.startCount);
			Assert.True(list == null);
			// The title the test booted on is not returned to: one more BackScene from home
			// reports false.
			Assert.False(manager.BackScene());
		}
	}
}
