using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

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
			// Depths 4, 5 and 6 are given, and uDepth is expected to be 6, the highest of them.
			// The numbers in the renamed children are their places, from 00, not these depths.
			children[i].AddComponent<UISprite>().depth = 4 + i;
			children[i].transform.parent = selector.transform;
		}
		int replaced = 0;
		selector.Setup(() => replaced++);
		Assert.Equal(6, selector.uDepth);

		selector.Refresh();
		Assert.Equal("[DEPTH:00] a", children[0].name);
		Assert.Equal("[DEPTH:02] c", children[2].name);

		// Swapping places 0 and 2 renames a and c; b keeps "[DEPTH:01]".
		selector.Replace(0, 2);
		Assert.Equal("[DEPTH:00] c", children[2].name);
		Assert.Equal("[DEPTH:02] a", children[0].name);

		// A destroyed child drops out and the others close up.
		Object.Destroy(children[1]);
		StandIn.Step();
		// The callback count before the refresh is kept, so the assertion only needs some call
		// made by the refresh, whatever Setup and the swap counted.
		int before = replaced;
		selector.Refresh();
		// After the swap c holds 00 and a held 02; once b is gone, a closes up to 01.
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
		// 400 by 200 fitted into 100 by 100 scales by 0.25, the smaller factor, giving 100 by 50.
		Assert.Equal(100, sprite.width);
		Assert.Equal(50, sprite.height);

		// Smaller sprites keep their size unless stretching is on.
		resizer.spriteName = "small";
		Assert.Equal(10, sprite.width);
		Prefab.Set(resizer, "_isStretch", true);
		resizer.Resize();
		// Stretching takes width 10 to 50 and height to the 100 limit, a factor of 5, so the small
		// sprite's height starts at 20.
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
		// The parent sits at x 100, so the tracker's world x of 30 is a local x of 30 - 100 = -70.
		// The expected y stays 0 with _y off, and z keeps its 7 rather than the target's 50.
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

		// The link compares equal to null after the step because a destroyed Object does, though
		// the reference is still held.
		Assert.True(link == null);
		Assert.Equal(1, parent.transform.childCount);
		Transform copy = parent.transform.GetChild(0);
		Assert.Equal("Button(Clone)", copy.name);
		Assert.Equal(new Vector3(3f, 4f, 0f), copy.localPosition);
		Assert.Equal("OK", copy.GetComponent<UILabel>().text);
		// The copy's label holds the same text but is its own component, not the prefab's.
		Assert.NotSame(prefab.GetComponent<UILabel>(), copy.GetComponent<UILabel>());
	}

	[Fact]
	public void SpriteRendererNumberImageLaysOutItsDigitsCentredAndDropsSurplusOnes()
	{
		StandIn.Reset();
		SpriteRendererNumberImage image = new GameObject("number").AddComponent<SpriteRendererNumberImage>();
		List<SpriteRendererNumberImage.NumberImageSprite> sprites = new List<SpriteRendererNumberImage.NumberImageSprite>();
		foreach (string c in new[] { "+", "1", "2", "3", "7" })
		{
			// Every sprite is 0.5 wide, so a laid-out number is 0.5 wide per character.
			Sprite sprite = new Sprite { name = c, bounds = new Bounds(Vector3.zero, new Vector3(0.5f, 1f, 0f)) };
			sprites.Add(new SpriteRendererNumberImage.NumberImageSprite { spriteName = c, renderer = sprite });
		}
		Prefab.Set(image, "_sprites", sprites);
		image.signType = SpriteRendererNumberImage.SignType.Plus;

		image.number = 123;
		Transform digits = image.transform.GetChild(0);
		Assert.Equal(4, digits.childCount);
		Assert.Equal("+", digits.GetChild(0).GetComponent<SpriteRenderer>().sprite.name);
		// "+123" has four characters in 2 units; the fourth one's centre is at 3.5 × 0.5 = 1.75,
		// and the digits move left by half the width, -1, to be centred.
		Assert.Equal(1.75f, digits.GetChild(3).localPosition.x, 3);
		Assert.Equal(-1f, digits.localPosition.x, 3);

		image.number = 7;
		// The surplus digit objects are destroyed, which takes effect only after a step, so the
		// count of 2 is checked after it.
		StandIn.Step();
		Assert.Equal(2, digits.childCount);
		Assert.Equal("7", digits.GetChild(1).GetComponent<SpriteRenderer>().sprite.name);
		// "+7" is 1 unit wide, so the centring offset is -0.5.
		Assert.Equal(-0.5f, digits.localPosition.x, 3);

		// "+123" is 200 pixels wide: a maxWidth of 100 halves it.
		image.maxWidth = 100f;
		image.number = 123;
		Assert.Equal(0.5f, digits.localScale.x, 3);
	}

	[Fact]
	public void LocalTimeInfoShowsTheTimeInItsLocalizedFormat()
	{
		StandIn.Reset();
		// A language file of the test's own goes in a fresh temporary folder, so that the game's
		// real Resources are not read for this key.
		string folder = Path.Combine(Path.GetTempPath(), "components-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, "language.txt"), "updated_at = Updated {0}\n\nother = x\n");
		string resources = StandIn.resourcesPath;
		try
		{
			// StandIn.resourcesPath is shared by every test; the finally puts back the value the
			// module initializer set, even if loading throws.
			StandIn.resourcesPath = folder;
			Localization.instance.Load(Resources.Load<TextAsset>("language"));
		}
		finally
		{
			StandIn.resourcesPath = resources;
			// Deleting the folder is safe here because TextAsset.FromFile read the whole text when
			// the asset was loaded.
			Directory.Delete(folder, true);
		}
		// Levels.Build puts a LocalTimeInfo on a root named after it and gives each empty
		// component field a child named after the field, which is how Prefab.Child can reach
		// "_label".
		LocalTimeInfo info = StandIn.LoadFirstLevel("LocalTimeInfo").GetComponent<LocalTimeInfo>();
		Prefab.Set(info, "_formatKey", "updated_at");
		Prefab.Set(info, "_formatType", LocalTimeInfo.FormatType.Date);

		info.SetUp(new DateTime(2026, 1, 15, 12, 0, 0, DateTimeKind.Utc));
		Assert.Equal("Updated 2026/01/15", Prefab.Child(info, "_label").GetComponent<UILabel>().text);
	}

	[Fact]
	public void RadarChartBuildsAFanMeshFromItsScores()
	{
		StandIn.Reset();
		RadarChart chart = new GameObject("chart").AddComponent<RadarChart>();
		Assert.Equal(6, chart.GetComponent<MeshFilter>().mesh.vertices.Length);

		chart.Render(new List<float> { 1f, 0.5f, 1f });
		Mesh mesh = chart.GetComponent<MeshFilter>().mesh;
		// The first score, 1, lands straight up at distance 0.5, so the full radius is 0.5.
		Assert.True(mesh.vertices[1] == new Vector3(0f, 0.5f, 0f));
		// The second score, 0.5, sits a third of a turn clockwise at 0.25 from the centre: 0.25 ×
		// sin 120° ≈ 0.2165 across and 0.25 × cos 120° = -0.125 up.
		Assert.True(mesh.vertices[2] == new Vector3(0.2165064f, -0.125f, 0f));
		// Each triangle joins the centre, vertex 0, to two neighbouring points, and the last wraps
		// from 3 back to 1.
		Assert.Equal(new[] { 0, 1, 2, 0, 2, 3, 0, 3, 1 }, mesh.triangles);
		// The UV is 0.5 plus the vertex position, so (0, 0.5) maps to (0.5, 0.75).
		Assert.True(mesh.uv[1] == new Vector2(0.5f, 0.75f));
	}

	[Fact]
	public void GachaTouchReceiverReportsDragsAndTheReleaseInWorldAndLocalSpace()
	{
		StandIn.Reset();
		GachaTouchReceiver receiver = new GameObject("receiver").AddComponent<GachaTouchReceiver>();
		receiver.transform.localPosition = new Vector3(100f, 0f, 0f);
		UICamera.currentTouch = new UICamera.MouseOrTouch { pos = new Vector2(150f, 50f), pressedCam = new GameObject("camera").AddComponent<Camera>() };
		Vector3[] touched = null;
		Vector3[] released = null;
		receiver.onTouch += (w, l, wo, lo) => touched = new[] { w, l, wo, lo };
		receiver.onRelease += (w, l, wo, lo) => released = new[] { w, l, wo, lo };

		receiver.gameObject.SendMessage("OnDrag", new Vector2(10f, 0f), SendMessageOptions.DontRequireReceiver);
		// The receiver sits at x 100, so the touch at (150, 50) is (50, 50) in its local space;
		// with no scale or rotation the drag delta is the same in both spaces.
		Assert.Equal(new[] { new Vector3(150f, 50f, 0f), new Vector3(50f, 50f, 0f), new Vector3(10f, 0f, 0f), new Vector3(10f, 0f, 0f) }, touched);

		receiver.gameObject.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		Assert.Equal(Vector3.zero, released[2]);
		Assert.Equal(new Vector3(50f, 50f, 0f), released[1]);
	}

	[Fact]
	public void RenderQueueAdjusterGivesItsRenderersTheWidgetsQueueBeforeTheCameraDraws()
	{
		StandIn.Reset();
		RenderQueueAdjusterManager.Instance.gameObject.AddComponent<Camera>();
		RenderQueueAdjuster adjuster = Prefab.Inactive<RenderQueueAdjuster>("avatar");
		adjuster.targetWidget = new GameObject("widget").AddComponent<UITexture>();
		// 3105 is just a queue value to look for on the materials afterwards.
		adjuster.targetWidget.drawCall = new UIDrawCall { finalRenderQueue = 3105 };
		adjuster.applyAllChildren = true;
		Material own = new Material(null);
		adjuster.gameObject.AddComponent<MeshRenderer>().materials = new[] { own };
		GameObject child = new GameObject("child");
		child.transform.parent = adjuster.transform;
		Material childs = new Material(null);
		child.AddComponent<MeshRenderer>().materials = new[] { childs };
		adjuster.gameObject.SetActive(true);

		StandIn.Step();
		Assert.Equal(3105, own.renderQueue);
		// The child's material gets the queue too because applyAllChildren is on.
		Assert.Equal(3105, childs.renderQueue);

		// Once formatted, the adjuster is no longer told before drawing.
		adjuster.Format();
		// The new queue of 3200 must not reach the material, which shows the adjuster stopped
		// acting once formatted.
		adjuster.targetWidget.drawCall.finalRenderQueue = 3200;
		StandIn.Step();
		Assert.Equal(3105, own.renderQueue);
	}

	[Fact]
	public void TableContainerMakesACellPerValueFromItsPrefabAndDropsTheRest()
	{
		StandIn.Reset();
		GameObject prefab = new GameObject("Cell");
		TableCell prefabCell = prefab.AddComponent<TableCell>();
		RelativeScaleToTable prefabScale = prefab.AddComponent<RelativeScaleToTable>();
		Prefab.Set(prefabCell, "relativeScaleObj", prefabScale);
		TableContainer container = Prefab.Inactive<TableContainer>("table");
		Prefab.Set(container, "cellPrefab", prefab);
		container.gameObject.SetActive(true);
		UITable table = container.GetComponent<UITable>();

		container.Set<TableCell, string>(new List<string> { "a", "b", "c" });
		Assert.Equal(3, table.transform.childCount);
		Transform second = table.transform.GetChild(1);
		// Cells are named by their index padded to three digits.
		Assert.Equal("Cell_001", second.name);
		Assert.Same(table, second.GetComponent<RelativeScaleToTable>().targetTable);
		// Only the made cells point at the table; the prefab's own component is left unset, so
		// making copies does not change the prefab.
		Assert.Null(prefabScale.targetTable);

		// The cells keep the table's scale.
		table.transform.localScale = new Vector3(2f, 2f, 1f);
		StandIn.Step();
		Assert.Equal(new Vector3(2f, 2f, 1f), second.localScale);

		container.Set<TableCell, string>(new List<string> { "x" });
		StandIn.Step();
		Assert.Equal(1, table.transform.childCount);
		// Setting fewer values drops the surplus cells after a step, and the one left keeps the
		// name of index 0.
		Assert.Equal("Cell_000", table.transform.GetChild(0).name);
	}

	[Fact]
	public void SpacingLabelShrinksAWideTextAndSpreadsANarrowOneOverItsWidth()
	{
		StandIn.Reset();
		SpacingLabel spacing = Prefab.Inactive<SpacingLabel>("title");
		UILabel label = spacing.GetComponent<UILabel>();
		label.fontSize = 20;
		Prefab.Set(spacing, "_scale", new Vector2(200f, 0f));
		spacing.gameObject.SetActive(true);

		label.width = 300;
		spacing.text = "ABCD";
		Assert.Equal("ABCD", label.text);
		Assert.Equal(UILabel.Overflow.ResizeFreely, label.overflowMethod);
		// A 300-wide label shown in a width of 200 is scaled by 200 / 300.
		Assert.Equal(200f / 300f, label.transform.localScale.x, 4);
		Assert.Equal(48, label.spacingX);

		label.width = 100;
		spacing.text = "ABCD";
		Assert.Equal(1f, label.transform.localScale.x);
		// A 100-wide label fits in 200, so it keeps scale 1 and gets wider spacing instead.
		Assert.Equal(40, label.spacingX);
	}

	[Fact]
	public void TransformTemporaryParentMovesAChildAwayAndBackKeepingItsPlaceInTheWorld()
	{
		StandIn.Reset();
		Transform home = new GameObject("home").transform;
		home.localPosition = new Vector3(10f, 0f, 0f);
		Transform overlay = new GameObject("overlay").transform;
		overlay.localPosition = new Vector3(0f, 50f, 0f);
		overlay.localScale = new Vector3(2f, 2f, 1f);
		Transform icon = new GameObject("icon").transform;
		icon.parent = home;
		icon.localPosition = new Vector3(4f, 0f, 0f);
		TransformTemporaryParent temporary = new TransformTemporaryParent(icon);

		temporary.ChangeParent(overlay);
		Assert.Same(overlay, icon.parent);
		// The icon's world position is home's 10 plus its own 4, and it has to stay there under
		// the new parent.
		Assert.Equal(new Vector3(14f, 0f, 0f), icon.position);
		// Under the overlay at (0, 50) with scale 2, (14, 0) becomes ((14 - 0) / 2, (0 - 50) / 2)
		// = (7, -25), and the local scale halves to keep the world size.
		Assert.Equal(new Vector3(7f, -25f, 0f), icon.localPosition);
		Assert.Equal(new Vector3(0.5f, 0.5f, 1f), icon.localScale);

		temporary.Format();
		Assert.Same(home, icon.parent);
		// Format puts back the first parent along with the local position and scale the icon had
		// there.
		Assert.Equal(new Vector3(4f, 0f, 0f), icon.localPosition);
		Assert.Equal(Vector3.one, icon.localScale);
	}
}
