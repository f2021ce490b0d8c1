/*
 * Tests sequence playback over PrefabContext. One test has an AnimationSequenceController load a
 * clone of a sequence, offset its cameras and play a once-per-play sound. The other has a group
 * controller load a list of sequences into a cache, then play a chosen list in turn: it moves a
 * shadow and a referee onto each sequence's placeholders and calls back once at the end.
 * ShadowSequenceGroup records the controller name each time it is asked to place objects.
 */
using System.Collections;
using System.Collections.Generic;
using Beltelio.Assets;
using UnityEngine;
using Xunit;

public class SequenceTests
{
	[Fact]
	public void ControllerLoadsACloneSetsItsCamerasAndSoundsItsSoundOncePerPlay()
	{
		StandIn.Reset();
		// 30 Flux frames long; the prefab's camera and sound object are children of it, so they
		// come along in the clone.
		AnimationSequence prefab = PrefabContext.Sequence("Goal", 30);
		SequenceCamera cam = new GameObject("cam").AddComponent<SequenceCamera>();
		cam.gameObject.AddComponent<Camera>();
		cam.depthOffset = 2;
		cam.transform.parent = prefab.transform;
		SequenceReplaceComponentPlaySE se = new GameObject("se").AddComponent<SequenceReplaceComponentPlaySE>();
		se.playType = SequenceReplaceComponentPlaySE.PlayType.Once;
		se.seId = SeId.Common_002;
		se.transform.parent = prefab.transform;
		prefab.cameras = new[] { cam };
		prefab.replaceComponents = new SequenceReplaceComponent[] { se };
		PrefabContext context = new PrefabContext();
		context.prefabs["Goal"] = prefab;

		AnimationSequenceController controller = new GameObject("controller").AddComponent<AnimationSequenceController>();
		bool? loaded = null;
		controller.LoadSequence(context, "Goal", ok => loaded = ok);
		// PrefabContext completes the load synchronously, so the callback has already run when
		// LoadSequence returns.
		Assert.True(loaded);
		Assert.NotSame(prefab, controller.sequence);
		Assert.Same(controller.transform, controller.sequence.transform.parent);
		Assert.False(controller.sequence.sequence.Loop);

		controller.CameraSetting(10, new Rect(0f, 0f, 0.5f, 1f));
		Camera clonedCamera = controller.GetCameras()[0].camera;
		// 12 is the depth of 10 passed in plus the camera's depthOffset of 2. The prefab's own
		// camera is expected not to have 12, which shows the controller changes its clone only.
		Assert.Equal(12f, clonedCamera.depth);
		Assert.Equal(0.5f, clonedCamera.rect.width);
		Assert.NotEqual(12f, prefab.cameras[0].camera.depth);

		controller.Replace(new AnimationSequenceController.ReplaceComponentDelegate[] { AnimationSequenceController.ReplaceComponentPlaySE });
		Assert.True(controller.isReplaced);
		GameObject clonedSe = controller.GetReplaceComponents<SequenceReplaceComponentPlaySE>()[0].gameObject;
		string log = ConsoleOutput.Of(() =>
		{
			// Flux shows the sound's object when its frame comes: once per play sounds once.
			controller.SetupAllSequenceComponent();
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
			controller.SetupAllSequenceComponent();
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
		});
		// Split yields one more piece than there are matches, hence the minus one. There are two
		// plays, each showing the sound object twice, and with PlayType.Once that gives two
		// sounds.
		Assert.Equal(2, log.Split("SE Common_002").Length - 1);
	}

	/// <summary>A group that puts its shadow and referee on their places in the current sequence.</summary>
	class ShadowSequenceGroup : GameAnimationSequenceGroupController
	{
		public GameObject shadow;
		public RefereeAvatar3D referee;
		/// <summary>
		/// Controller names in the order Replace was called, one per sequence made current.
		/// </summary>
		public readonly List<string> played = new List<string>();

		/// <summary>
		/// Hands the test the loading coroutine, so the test can start it and step frames until
		/// inLoading clears.
		/// </summary>
		public IEnumerator Load(IContext context, List<string> names)
		{
			return CoLoadSequence(context, names);
		}

		protected override void Replace(List<SequenceReplaceObject> replaceObjects)
		{
			played.Add(currentSequenceController.name);
			// FindAll has already filtered by type, so the cast in foreach cannot fail.
			foreach (SequenceReplaceObjectShadow place in replaceObjects.FindAll(o => o is SequenceReplaceObjectShadow))
			{
				ReplaceShadow(shadow, place);
			}
			foreach (SequenceReplaceObjectReferee place in replaceObjects.FindAll(o => o is SequenceReplaceObjectReferee))
			{
				ReplaceReferee(referee, place);
			}
		}

		/// <summary>
		/// Puts the shadow back under the group and reverts the referee. The test sees this once a
		/// sequence ends, with the shadow back under the group.
		/// </summary>
		public override void RemoveAll()
		{
			shadow.transform.parent = transform;
			RevertReferee(referee);
		}
	}

	[Fact]
	public void GroupPlaysItsSequencesInListOrderSkipsWhatDidNotLoadAndReportsTheEndOnce()
	{
		StandIn.Reset();
		PrefabContext context = new PrefabContext();
		AnimationSequence kick = PrefabContext.Sequence("Kick", 30);
		SequenceReplaceObjectReferee spot = new GameObject("spot").AddComponent<SequenceReplaceObjectReferee>();
		// With useYellowCard set, placing the referee here is expected to show its _yellowCard
		// child.
		spot.useYellowCard = true;
		spot.fTimeline = spot.gameObject.AddComponent<Flux.FTimeline>();
		spot.gameObject.AddComponent<Animator>();
		spot.transform.parent = kick.transform;
		kick.replaceObjects = new SequenceReplaceObject[] { spot };
		context.prefabs["Kick"] = kick;
		AnimationSequence save = PrefabContext.Sequence("Save", 60);
		SequenceReplaceObjectShadow place = new GameObject("place").AddComponent<SequenceReplaceObjectShadow>();
		place.size = 2f;
		place.transform.parent = save.transform;
		save.replaceObjects = new SequenceReplaceObject[] { place };
		context.prefabs["Save"] = save;
		// The group's serialized fields, shadow and referee included, come from the level's
		// object.
		ShadowSequenceGroup group = StandIn.LoadFirstLevel("ShadowSequenceGroup").GetComponent<ShadowSequenceGroup>();
		Transform cacheRoot = Prefab.Child(group, "_cacheRoot");

		group.StartCoroutine(group.Load(context, new List<string> { "Kick", "Save", "Missing" }));
		Assert.True(StandIn.RunUntil(() => !group.inLoading, 10));
		// One cache child per name, Missing included, even though its load faults.
		Assert.Equal(3, cacheRoot.childCount);

		int completed = 0;
		group.onPlayComplete = () => completed++;
		// Save is placed as soon as Play is called, ahead of any frame, which is why played
		// already holds it.
		group.Play(new List<string> { "Save", "Kick", "Missing" });
		Assert.Equal(new[] { "SaveController" }, group.played);
		Assert.Same(group.transform, group.currentSequenceController.transform.parent);
		Assert.Equal("place", group.shadow.transform.parent.name);
		// The shadow takes the place's size of 2 as its x scale.
		Assert.Equal(2f, group.shadow.transform.localScale.x);

		// Save's 60 Flux frames take about 30 engine frames, then Kick plays.
		int start = Time.frameCount;
		// 60 Flux frames at 60 a second is one second, and at 30 engine frames a second that is 29
		// to 31 frames.
		Assert.True(StandIn.RunUntil(() => group.played.Count == 2, 40));
		Assert.InRange(Time.frameCount - start, 29, 31);
		Assert.Equal("KickController", group.played[1]);
		Assert.Equal("spot", group.referee.transform.parent.name);
		Assert.True(Prefab.Child(group.referee, "_yellowCard").gameObject.activeSelf);
		// The placeholder's own Animator is switched off while the referee stands on it.
		Assert.False(group.referee.transform.parent.GetComponent<Animator>().enabled);
		// The sequence's timeline drives the referee's animator with its own controller.
		Animator refereeAnimator = Prefab.Child(group.referee, "_animator").GetComponent<Animator>();
		refereeAnimator.runtimeAnimatorController = new RuntimeAnimatorController();
		// Two of the three controllers are in the cache; the playing one, Kick, sits under the
		// group, and Save has gone back.
		Assert.Equal(2, cacheRoot.childCount);
		Assert.Same(group.transform, group.shadow.transform.parent);
		Assert.Equal(0, completed);

		// Kick's 30 Flux frames are half a second, about 15 engine frames, within the 20 allowed.
		Assert.True(StandIn.RunUntil(() => completed > 0, 20));
		Assert.True(group.IsLastSequencePlaying());
		Assert.False(Prefab.Child(group.referee, "_yellowCard").gameObject.activeSelf);
		// The controller assigned above is expected to be cleared when the referee is reverted at
		// the end.
		Assert.Null(refereeAnimator.runtimeAnimatorController);
		// Forty more frames pass with no second callback.
		StandIn.RunUntil(() => false, 40);
		Assert.Equal(1, completed);
		// Missing was made current with nothing in it, and skipped.
		Assert.Equal(new[] { "SaveController", "KickController", "MissingController" }, group.played);
	}
}
