using UnityEngine;
using Xunit;

public class LayoutTests
{
	[Fact]
	public void DepthSelectorNumbersItsChildrenAndSwapsThem()
	{
		StandIn.Reset();
		DepthSelectorBase selector = new GameObject("panel").AddComponent<DepthSelectorBase>();
		GameObject[] children = new GameObject[3];
		string[] names = { "a", "b", "c" };
		for (int i = 0; i < 3; i++)
		{
			children[i] = new GameObject(names[i]);
			children[i].AddComponent<UISprite>().depth = 4 + i;
			children[i].transform.parent = selector.transform;
		}
		int replaced = 0;
		selector.Setup(() => replaced++);
		Assert.Equal(6, selector.uDepth);

		selector.Refresh();
		Assert.Equal("[DEPTH:00] a", children[0].name);
		Assert.Equal("[DEPTH:02] c", children[2].name);

		selector.Replace(0, 2);
		Assert.Equal("[DEPTH:00] c", children[2].name);
		Assert.Equal("[DEPTH:02] a", children[0].name);

		// A destroyed child drops out and the others close up.
		Object.Destroy(children[1]);
		StandIn.Step();
		int before = replaced;
		selector.Refresh();
		Assert.Equal("[DEPTH:01] a", children[0].name);
		Assert.True(replaced > before);
	}

	[Fact]
	public void SpriteResizerFitsTheSpriteIntoItsMaximumSize()
	{
		StandIn.Reset();
		GameObject go = new GameObject("icon");
		UISprite sprite = Prefab.Sprite(go, "wide", "small");
		sprite.atlas.GetSprite("wide").SetRect(0, 0, 400, 200);
		SpriteResizer resizer = go.AddComponent<SpriteResizer>();
		Prefab.Set(resizer, "_maxSize", new Vector2(100f, 100f));

		resizer.spriteName = "wide";
		Assert.Equal(100, sprite.width);
		Assert.Equal(50, sprite.height);

		// Smaller sprites keep their size unless stretching is on.
		resizer.spriteName = "small";
		Assert.Equal(10, sprite.width);
		Prefab.Set(resizer, "_isStretch", true);
		resizer.Resize();
		Assert.Equal(50, sprite.width);
		Assert.Equal(100, sprite.height);
	}

	[Fact]
	public void TrackingObjectFollowsItsTargetInTheWorld()
	{
		StandIn.Reset();
		TrackingObject tracker = Prefab.Inactive<TrackingObject>("tracker");
		GameObject parent = new GameObject("parent");
		parent.transform.localPosition = new Vector3(100f, 0f, 0f);
		tracker.transform.parent = parent.transform;
		tracker.transform.localPosition = new Vector3(0f, 0f, 7f);
		Transform target = new GameObject("target").transform;
		Prefab.Set(tracker, "_target", target);
		Prefab.Set(tracker, "_y", false);
		tracker.gameObject.SetActive(true);

		target.position = new Vector3(30f, 40f, 50f);
		StandIn.Step();
		Assert.Equal(new Vector3(30f, 0f, 7f), tracker.transform.position);
		Assert.Equal(new Vector3(-70f, 0f, 7f), tracker.transform.localPosition);
	}

	[Fact]
	public void PrefabLinkPutsACopyOfThePrefabInItsPlace()
	{
		StandIn.Reset();
		GameObject prefab = new GameObject("Button");
		prefab.AddComponent<UILabel>().text = "OK";
		GameObject parent = new GameObject("parent");
		PrefabLink link = Prefab.Inactive<PrefabLink>("link");
		link.prefab = prefab;
		link.transform.parent = parent.transform;
		link.transform.localPosition = new Vector3(3f, 4f, 0f);
		link.gameObject.SetActive(true);
		StandIn.Step();

		Assert.True(link == null);
		Assert.Equal(1, parent.transform.childCount);
		Transform copy = parent.transform.GetChild(0);
		Assert.Equal("Button(Clone)", copy.name);
		Assert.Equal(new Vector3(3f, 4f, 0f), copy.localPosition);
		Assert.Equal("OK", copy.GetComponent<UILabel>().text);
		Assert.NotSame(prefab.GetComponent<UILabel>(), copy.GetComponent<UILabel>());
	}
}
