/*
 * Builds a TimelineListItem by hand from game objects. Checks that SetUp fills a message container
 * from _containersLeft, sizes the container and the item's collider to fit, and rebuilds only when
 * the sequence number changes. Part adds a child component at a given local y, and Label adds a
 * UILabel of a given height. MessagePrefab places a name part with a message part 20 units below
 * it, and Message builds a param with a sequence number and text.
 */
using System;
using UnityEngine;
using Xunit;

public class TimelineTests
{
	static T Part<T>(Transform parent, float y) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(0f, y, 0f);
		return go.AddComponent<T>();
	}

	static UILabel Label(Component owner, int height)
	{
		UILabel label = Part<UILabel>(owner.transform, 0f);
		label.height = height;
		return label;
	}

	/// <summary>A message container prefab: the sender's name, and the message 20 below it.</summary>
	static TimelineListItemPartsContainer MessagePrefab()
	{
		TimelineListItemPartsContainer container = Prefab.Inactive<TimelineListItemPartsContainer>("message");
		container.gameObject.AddComponent<UIWidget>().width = 300;
		Prefab.Set(container, "_collider", container.gameObject.AddComponent<BoxCollider>());
		TimelineListItemPartsName name = Part<TimelineListItemPartsName>(container.transform, 0f);
		Prefab.Set(name, "_name", Label(name, 20));
		TimelineListItemPartsMessage message = Part<TimelineListItemPartsMessage>(container.transform, -20f);
		Prefab.Set(message, "_text", Label(message, 30));
		Prefab.Set(message, "_backgroundSprite", Part<UISprite>(message.transform, 0f));
		Prefab.Set(message, "_triangleSprite", Part<UISprite>(message.transform, 0f));
		Prefab.Set(message, "_iconSetPhrase", new GameObject("setPhrase"));
		Prefab.Set(container, "_parts", new TimelineListItemPartsBase[] { name, message });
		return container;
	}

	static TimelineListItem.TimelineListItemParam Message(long seq, string text)
	{
		return new TimelineListItem.TimelineListItemParam(seq, new TimelineListItem.AvatarParam(5, "Ann", true),
			new TimelineListItem.MessageActionParam(text), new DateTime(2026, 4, 1, 9, 30, 0, DateTimeKind.Utc), null);
	}

	[Fact]
	public void TimelineEntryBuildsItsMessageOncePerSequenceNumberAndSizesToIt()
	{
		StandIn.Reset();
		TimelineListItem item = Prefab.Inactive<TimelineListItem>("entry");
		Transform root = new GameObject("root").transform;
		root.parent = item.transform;
		Prefab.Set(item, "_containerRoot", root);
		TimelineListItemPartsContainer prefab = MessagePrefab();
		// The same prefab fills both slots, so the layout is the same whichever slot is used.
		Prefab.Set(item, "_containersLeft", new[] { prefab, prefab });
		item.gameObject.SetActive(true);

		// The first SetUp creates a container under _containerRoot and fills the name part with
		// the sender's name.
		item.SetUp(Message(1, "hi"));
		TimelineListItemPartsContainer shown = item.current;
		Assert.Same(root, shown.transform.parent);
		Assert.Equal("Ann", shown.GetComponentsInChildren<TimelineListItemPartsName>(true)[0].GetComponentsInChildren<UILabel>(true)[0].text);
		// The message 20 down, its background 30 + 40 high, plus 5.
		Assert.Equal(95, shown.widget.height);
		// The collider's height matches the widget's 95.
		Assert.Equal(95f, ((BoxCollider)item.collider).size.y);

		// Repeating sequence 1 with new text keeps the same container.
		item.SetUp(Message(1, "again"));
		Assert.Same(shown, item.current);

		item.SetUp(Message(2, "next"));
		// The old container is destroyed at the end of the frame, so the null check has to come
		// after the step.
		StandIn.Step();
		Assert.NotSame(shown, item.current);
		Assert.True(shown == null);
	}
}
