/*
 * Builds a Tab with two TabItem children. Checks that selecting one makes it current and recolours
 * both TabItemLabels at once, while the on and off labels swap only after a delay.
 */
using UnityEngine;
using Xunit;

public class TabTests
{
	static TabItem Item(Tab tab, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = tab.transform;
		TabItem item = go.AddComponent<TabItem>();
		item.checkbox = go.AddComponent<UIToggle>();
		item.labelOn = new GameObject("on").AddComponent<UILabel>();
		item.labelOff = new GameObject("off").AddComponent<UILabel>();
		item.labelText = name;
		// The TabItemLabel's label is a separate UILabel on the item itself, which is the one
		// recoloured on selection.
		item.gameObject.AddComponent<TabItemLabel>().label = go.AddComponent<UILabel>();
		return item;
	}

	[Fact]
	public void SelectingATabMarksItCurrentAndShowsItsOnLabelAfterTheDelay()
	{
		StandIn.Reset();
		Tab tab = Prefab.Inactive<Tab>("tab");
		TabItem first = Item(tab, "first");
		TabItem second = Item(tab, "second");
		first.startsOn = true;
		tab.gameObject.SetActive(true);
		StandIn.Step();
		// After one step, the unselected item's off label holds its labelText.
		Assert.Equal("second", second.labelOff.text);

		second.Select();
		Assert.Same(second, tab.currentItem);
		TabItemLabel firstLabel = first.GetComponent<TabItemLabel>();
		TabItemLabel secondLabel = second.GetComponent<TabItemLabel>();
		Assert.Equal(secondLabel.activeLabelColor, secondLabel.label.color);
		Assert.Equal(firstLabel.deactiveLabelColor, firstLabel.label.color);

		// The on label is still hidden right after Select and appears within 10 steps, after which
		// the off label is hidden.
		Assert.False(second.labelOn.gameObject.activeSelf);
		Assert.True(StandIn.RunUntil(() => second.labelOn.gameObject.activeSelf, 10));
		Assert.False(second.labelOff.gameObject.activeSelf);
	}
}
