/*
 * Boots the screen system with ScreenTest.Boot. Then checks that a PullDownList opens a
 * PullDownListWindow listing its choices, and that tapping one reports its index, updates the
 * label and closes the window.
 */
using System.Collections.Generic;
using Game.Tests.Screens;
using UnityEngine;
using Xunit;

public class PullDownTests
{
	[Fact]
	public void PullDownOpensItsListAndTakesTheTappedChoice()
	{
		SceneManager manager = ScreenTest.Boot();
		PullDownList pullDown = Prefab.Inactive<PullDownList>("pullDown");
		pullDown.label = pullDown.gameObject.AddComponent<UILabel>();
		var changes = new List<int>();
		pullDown.SetUpDefault(new List<string> { "Newest", "Oldest", "Name" }, 0, i => changes.Add(i));
		pullDown.gameObject.SetActive(true);
		Assert.Equal("Newest", pullDown.label.text);

		pullDown.OnClick();
		// Settle lets the manager finish opening the window before the window is looked up.
		ScreenTest.Settle(manager);
		// FindObjectsOfTypeAll also returns inactive objects, so the active check below is what
		// shows the window opened.
		var window = (PullDownListWindow)Resources.FindObjectsOfTypeAll(typeof(PullDownListWindow))[0];
		Assert.True(window.gameObject.activeInHierarchy);
		TextListItem[] entries = window.GetComponentsInChildren<TextListItem>(false);
		Assert.Equal(new[] { "Newest", "Oldest", "Name" }, System.Array.ConvertAll(entries, e => e.GetComponent<UILabel>().text));

		entries[2].gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		ScreenTest.Settle(manager);
		Assert.Equal(new[] { 2 }, changes);
		Assert.Equal("Name", pullDown.label.text);
		Assert.False(pullDown.isOpen);
		// The check passes whether the window was destroyed or only deactivated.
		Assert.False(window != null && window.gameObject.activeInHierarchy);
	}
}
