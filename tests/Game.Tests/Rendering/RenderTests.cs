using System.Collections.Generic;
using Beltelio;
using UnityEngine;
using Xunit;

public class RenderTests
{
	/// <summary>Player avatars taken from the pool, as a team's avatar data would give them.</summary>
	class PlayerData : RenderingAvatar3DData
	{
		public override RenderingAvatar3DBase GetFormattedAvatar(Transform parent)
		{
			PlayerAvatar3D avatar = Singleton<PoolingManager>.Instance.GetPoolingObject<PlayerAvatar3D>();
			avatar.transform.parent = parent;
			return avatar;
		}
	}

	static T Child<T>(Component parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.GetComponent<T>() ?? go.AddComponent<T>();
	}

	static RenderManager Manager()
	{
		StandIn.Reset();
		return Singleton<RenderManager>.Instance;
	}

	/// <summary>The pool of workers of one of the manager's containers.</summary>
	static PoolingContainer Workers(RenderManager manager, string container)
	{
		return Prefab.Get<PoolingContainer>(Prefab.Get<RenderContainer>(manager, container), "_container");
	}

	[Fact]
	public void AnAvatarIconOfAnNpcIsRenderedAndTheAvatarGoesBackToItsPool()
	{
		RenderManager manager = Manager();
		RenderTexture icon = null;
		var setting = new RenderAvatarIcon.Setting { width = 64, height = 80, angle = 90f };

		manager.RenderForAvatarIcon(texture => icon = texture, 7, setting);
		StandIn.RunUntil(() => icon != null, 30);

		Assert.NotNull(icon);
		Assert.Equal(64, icon.width);
		Assert.Equal(80, icon.height);
		Assert.Equal(16, icon.depth);
		// The NPC avatar and the worker wait, inactive, in their pools again.
		Assert.Equal(1, Prefab.Child(Singleton<PoolingManager>.Instance, "NpcAvatar3DPool").GetComponent<PoolingContainer>().canUseCount);
		Assert.Equal(1, Workers(manager, "_renderAvatarIconContainer").canUseCount);
	}

	[Fact]
	public void AnAtlasOfSeveralIconsIsPackedAndCallsBackWithTheirPlaces()
	{
		RenderManager manager = Manager();
		RenderTexture atlas = null;
		List<UISpriteData> sprites = null;
		var players = new Dictionary<long, RenderingAvatar3DData> { { 1, new PlayerData() }, { 2, new PlayerData() } };

		manager.RenderForAvatarIconAtlas((texture, list) => { atlas = texture; sprites = list; }, dictPlayerAvatarData: players, npcIds: new List<int> { 5 });
		StandIn.RunUntil(() => atlas != null, 100);

		// Three 100 x 100 icons with 2 of padding: 2 columns of 2 in a 256 x 256 atlas, filled column by column.
		Assert.NotNull(atlas);
		Assert.Equal(256, atlas.width);
		Assert.Equal(256, atlas.height);
		Assert.Equal(new[] { "player_1", "player_2", "npc_5" }, sprites.ConvertAll(s => s.name));
		Assert.Equal(new[] { 0, 0, 102 }, sprites.ConvertAll(s => s.x));
		Assert.Equal(new[] { 0, 102, 0 }, sprites.ConvertAll(s => s.y));
		Assert.Equal(100, sprites[2].width);
		// One player avatar served both icons, one after the other, and is back in its pool; so is the atlas worker.
		Assert.Equal(1, Prefab.Child(Singleton<PoolingManager>.Instance, "PlayerAvatar3DPool").GetComponent<PoolingContainer>().canUseCount);
		Assert.Equal(1, Workers(manager, "_renderAtlasContainer").canUseCount);

		// Two icons of 1100 x 1100 fit no listed size: the largest atlas holds the first.
		atlas = null;
		manager.RenderForAvatarIconAtlas((texture, list) => { atlas = texture; sprites = list; }, npcIds: new List<int> { 5, 6 }, setting: new RenderAvatarIcon.Setting { width = 1100, height = 1100 });
		StandIn.RunUntil(() => atlas != null, 100);
		Assert.Equal(2048, atlas.width);
		Assert.Equal(2048, atlas.height);
		Assert.Equal(1100, sprites[0].width);
	}

	[Fact]
	public void ARenderAbortedByAPauseIsRenderedAgainOnResume()
	{
		RenderManager manager = Manager();
		int calls = 0;
		manager.RenderForAvatarIcon(texture => calls++, 7);
		// Until the NPC avatar stands under the render root, so the camera is capturing it.
		System.Func<bool> capturing = () => System.Array.Exists(Resources.FindObjectsOfTypeAll(typeof(NpcAvatar3D)),
			o => ((NpcAvatar3D)o).transform.parent != null && ((NpcAvatar3D)o).transform.parent.name == "_tranRenderRoot");
		StandIn.RunUntil(capturing, 30);
		Assert.True(capturing());

		// The aborted render ends in the frames before the resume.
		ApplicationManager.Instance.gameObject.SendMessage("OnApplicationPause", true, SendMessageOptions.RequireReceiver);
		StandIn.RunUntil(() => false, 5);
		ApplicationManager.Instance.gameObject.SendMessage("OnApplicationPause", false, SendMessageOptions.RequireReceiver);
		StandIn.RunUntil(() => calls > 0, 30);
		StandIn.RunUntil(() => false, 10);

		Assert.Equal(1, calls);
		Assert.Equal(1, Workers(manager, "_renderAvatarIconContainer").canUseCount);
	}

	[Fact]
	public void AnAvatarOfTheSceneIsRenderedWithABallThatGoesBackToItsPool()
	{
		RenderManager manager = Manager();
		Transform stand = new GameObject("stand").transform;
		PlayerAvatar3D avatar = Child<PlayerAvatar3D>(stand, "avatar");
		Prefab.Set(avatar, "_ballRoot", Child<Transform>(avatar, "ballRoot"));
		avatar.gameObject.layer = 3;
		Transform ballAtRender = null;
		var setting = new RenderAvatarIcon.Setting { hasSoccerBall = true };

		manager.RenderForAvatarIcon(texture => ballAtRender = Prefab.Child(avatar, "ballRoot").childCount == 1 ? Prefab.Child(avatar, "ballRoot").GetChild(0) : null, avatar, setting);
		StandIn.RunUntil(() => ballAtRender != null, 30);

		// The ball was at the avatar's feet while rendering; afterwards it waits in its pool, and the
		// avatar is back in its place in the scene, with its own layer, and moves again.
		Assert.NotNull(ballAtRender.GetComponent<SoccerBall>());
		Assert.Same(Prefab.Child(Singleton<PoolingManager>.Instance, "SoccerBallPool"), ballAtRender.parent);
		Assert.False(ballAtRender.gameObject.activeSelf);
		Assert.Same(stand, avatar.transform.parent);
		Assert.Equal(3, avatar.gameObject.layer);
		Assert.True(avatar.GetComponent<Animator>().enabled);
	}

	[Fact]
	public void ACancelledRequestNeverCallsBackWhetherQueuedOrRunning()
	{
		RenderManager manager = Manager();
		var done = new List<int>();
		string running = manager.RenderForAvatarIcon(texture => done.Add(1), 1);
		string queued = manager.RenderForAvatarIcon(texture => done.Add(2), 2);
		manager.RenderForAvatarIcon(texture => done.Add(3), 3);

		manager.CancelRender(queued);
		manager.CancelRender(running);
		StandIn.RunUntil(() => done.Count > 0, 60);
		StandIn.RunUntil(() => false, 20);

		Assert.Equal(new[] { 3 }, done);
		Assert.Equal(1, Workers(manager, "_renderAvatarIconContainer").canUseCount);
	}
}
