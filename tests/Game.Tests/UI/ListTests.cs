/*
 * Exercises ListContainer and its variants: building entries from ListItemParam lists using a
 * prefab, reusing entries, inserting spacers, filtering and tap callbacks. Each container shows
 * its noItemRoot when it has nothing to show. Some changes, such as destroying extra entries or
 * updating that root, take effect only after StandIn.Step ends the frame. TextRowPrefab, Texts and
 * LabelOf build the shared prefab and params and read an entry's text.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ListTests
{
	/// <summary>A text entry prefab: an inactive labelled object.</summary>
	static GameObject TextRowPrefab()
	{
		// The prefab stays inactive, and the font size 24 set here is later checked on every entry
		// made from it.
		TextListItem row = Prefab.Inactive<TextListItem>("row");
		row.GetComponent<UILabel>().fontSize = 24;
		return row.gameObject;
	}

	static List<ListItemParam> Texts(params string[] texts)
	{
		var list = new List<ListItemParam>();
		foreach (string t in texts) list.Add(new TextListItem.TextListItemParam(t));
		return list;
	}

	static string LabelOf(TextListItem item)
	{
		return item.GetComponent<UILabel>().text;
	}

	[Fact]
	public void ListBuildsItsEntriesFromParamsAndShowsItsNoItemRootWhenEmpty()
	{
		StandIn.Reset();
		ListContainer list = new GameObject("list").AddComponent<ListContainer>();
		list.listItemPrefabs.Add(TextRowPrefab());
		list.noItemRoot = new GameObject("noItem");

		List<TextListItem> items = list.SetAndGetListItems<TextListItem>(Texts("a", "b", "c"), true);
		StandIn.Step();
		// Entries take the params in order, are parented to the list and keep the prefab's font
		// size.
		Assert.Equal(new[] { "a", "b", "c" }, items.ConvertAll(LabelOf));
		Assert.All(items, i => Assert.Same(list.transform, i.transform.parent));
		Assert.All(items, i => Assert.Equal(24, i.GetComponent<UILabel>().fontSize));
		Assert.False(list.noItemRoot.activeSelf);

		// Entries are reused in order; the surplus is destroyed.
		List<TextListItem> fewer = list.SetAndGetListItems<TextListItem>(Texts("x", "y"), true);
		StandIn.Step();
		Assert.Same(items[0], fewer[0]);
		Assert.Same(items[1], fewer[1]);
		Assert.Equal("y", LabelOf(fewer[1]));
		// Unity's overloaded == reports a destroyed object as null, which is how the removal of
		// the third entry is detected.
		Assert.True(items[2] == null);

		// An empty param list clears listItems and shows the no-item root.
		list.SetAndGetListItems<TextListItem>(Texts(), true);
		StandIn.Step();
		Assert.Empty(list.listItems);
		Assert.True(list.noItemRoot.activeSelf);
	}

	[Fact]
	public void ASpacerAloneDoesNotCountAsAnEntry()
	{
		StandIn.Reset();
		ListContainer list = new GameObject("list").AddComponent<ListContainer>();
		list.listItemPrefabs.Add(TextRowPrefab());
		list.noItemRoot = new GameObject("noItem");
		list.SetAndGetListItems<TextListItem>(Texts("1", "2", "3"), false);

		// Inserted between entries, and nowhere at the edges.
		Assert.NotNull(list.InsertSpacer<SpacerListItem>(2, true, true));
		Assert.IsType<SpacerListItem>(list.listItems[2]);
		// Three entries plus the spacer make four.
		Assert.Equal(4, list.listItems.Count);
		// Index 0 and index 5 lie at or past the edges of the four entries, so no spacer is made
		// and null is returned.
		Assert.Null(list.InsertSpacer<SpacerListItem>(0, true, true));
		Assert.Null(list.InsertSpacer<SpacerListItem>(5, true, true));

		// Rebuilding with one spacer leaves a single item, yet the no-item root shows, because a
		// spacer does not count as an entry.
		list.Set<SpacerListItem>(1, true);
		StandIn.Step();
		Assert.Single(list.listItems);
		Assert.True(list.noItemRoot.activeSelf);
	}

	[Fact]
	public void FilteredListShowsItsNoItemRootWhenEveryEntryIsHidden()
	{
		StandIn.Reset();
		FilterableListContainer list = new GameObject("list").AddComponent<FilterableListContainer>();
		list.noItemRoot = new GameObject("noItem");

		// The param object is kept so its hideFlag can be changed and then applied to the existing
		// entry.
		var hidden = new FilterableListItemParam("a", true);
		list.Add<FilterableListItem>(hidden);
		list.Add<FilterableListItem>(new FilterableListItemParam("b", true));
		StandIn.Step();
		Assert.False(list.listItems[0].gameObject.activeSelf);
		Assert.True(list.noItemRoot.activeSelf);

		hidden.hideFlag = false;
		// The entry is set up again with the changed param, and after the step it shows and the
		// no-item root hides.
		list.listItems[0].SetUp(hidden);
		StandIn.Step();
		Assert.True(list.listItems[0].gameObject.activeSelf);
		Assert.False(list.noItemRoot.activeSelf);
	}

	[Fact]
	public void TappingAnEntryHandsItsValueBack()
	{
		StandIn.Reset();
		TextListContainer list = new GameObject("list").AddComponent<TextListContainer>();
		object tapped = null;
		list.Set(new List<TextListItem.TextListItemParam>
		{
			new TextListItem.TextListItemParam("first", v => tapped = v),
			new TextListItem.TextListItemParam("second", v => tapped = v),
		}, true);

		list.listItems[1].gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		// The value passed back is the entry's text, not its index.
		Assert.Equal("second", tapped);
	}
}
