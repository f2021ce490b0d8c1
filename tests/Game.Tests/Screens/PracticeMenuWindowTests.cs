/*
 * Checks the practice menu's three ways out: the give-up button, the back button and the back key.
 * Each must run its own callback once and close the window. The window is reopened before each
 * step with callbacks that raise shared counters, so the (gaveUp, back) pair shows which callback
 * ran.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	public class PracticeMenuWindowTests
	{
		private static PracticeMenuWindow Open(SceneManager manager, System.Action onGiveup, System.Action onBack)
		{
			PracticeMenuWindow.Open(onGiveup, onBack);
			ScreenTest.Settle(manager);
			var window = manager.GetScene<PracticeMenuWindow>();
			Assert.True(window.gameObject.activeSelf);
			return window;
		}

		[Fact]
		public void GiveUpBackAndTheBackKeyRunTheirCallbackAndClose()
		{
			var manager = ScreenTest.Boot();
			int gaveUp = 0;
			int back = 0;

			var window = Open(manager, () => ++gaveUp, () => ++back);
			// RequireReceiver makes Unity report an error when no component on the object handles
			// the named method.
			window.gameObject.SendMessage("OnGiveUpButtonClick", SendMessageOptions.RequireReceiver);
			StandIn.Step();
			Assert.Equal((1, 0), (gaveUp, back));
			Assert.False(window.gameObject.activeSelf);

			window = Open(manager, () => ++gaveUp, () => ++back);
			window.gameObject.SendMessage("OnBackButtonClick", SendMessageOptions.RequireReceiver);
			StandIn.Step();
			Assert.Equal((1, 1), (gaveUp, back));
			Assert.False(window.gameObject.activeSelf);

			window = Open(manager, () => ++gaveUp, () => ++back);
			// The back key runs the back callback, so back goes from 1 to 2 while gaveUp stays 1.
			window.OnAndroidButton();
			StandIn.Step();
			Assert.Equal((1, 2), (gaveUp, back));
			Assert.False(window.gameObject.activeSelf);
		}
	}
}
