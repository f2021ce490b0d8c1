using System;
using System.Collections.Generic;
using System.IO;
using Beltelio;
using Beltelio.Assets;
using UnityEngine;
using Xunit;

public class SequenceTests
{
	/// <summary>Hands out the sequence prefabs it holds, by bundle name, as loaded at once.</summary>
	class PrefabContext : IContext
	{
		public readonly Dictionary<string, UnityEngine.Object> prefabs = new Dictionary<string, UnityEngine.Object>();

		public Operation<T> BeginLoad<T>(string assetBundleName, string assetName) where T : UnityEngine.Object
		{
			Operation<T> op = new Operation<T>();
			UnityEngine.Object prefab;
			if (prefabs.TryGetValue(assetBundleName, out prefab)) op.SetResult((T)prefab);
			else op.SetFaulted();
			return op;
		}

		public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, CancellationToken cancellationToken) where T : UnityEngine.Object
		{
			return BeginLoad<T>(assetBundleName, assetName);
		}

		public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, AssetBundleLoadOptions options) where T : UnityEngine.Object
		{
			return BeginLoad<T>(assetBundleName, assetName);
		}

		public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, AssetBundleLoadOptions options, CancellationToken cancellationToken) where T : UnityEngine.Object
		{
			return BeginLoad<T>(assetBundleName, assetName);
		}

		public void UnloadAssets()
		{
		}

		public void Dispose()
		{
		}
	}

	/// <summary>A sequence prefab of the given length in Flux frames (60 a second).</summary>
	static AnimationSequence SequencePrefab(string name, int length)
	{
		AnimationSequence sequence = new GameObject(name).AddComponent<AnimationSequence>();
		sequence.sequence = sequence.gameObject.AddComponent<Flux.FSequence>();
		sequence.sequence.Length = length;
		sequence.sequence.Loop = true;
		return sequence;
	}

	[Fact]
	public void ControllerLoadsAClonePlacesItsCamerasAddsItsSoundAndReportsTheEndOnce()
	{
		StandIn.Reset();
		AnimationSequence prefab = SequencePrefab("Goal", 30);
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
		Assert.True(loaded);
		Assert.NotSame(prefab, controller.sequence);
		Assert.Same(controller.transform, controller.sequence.transform.parent);
		Assert.False(controller.sequence.sequence.Loop);

		controller.CameraSetting(10, new Rect(0f, 0f, 0.5f, 1f));
		Camera clonedCamera = controller.GetCameras()[0].camera;
		Assert.Equal(12f, clonedCamera.depth);
		Assert.Equal(0.5f, clonedCamera.rect.width);
		Assert.NotEqual(12f, prefab.cameras[0].camera.depth);

		controller.Replace(new AnimationSequenceController.ReplaceComponentDelegate[] { AnimationSequenceController.ReplaceComponentPlaySE });
		Assert.True(controller.isReplaced);
		GameObject clonedSe = controller.GetReplaceComponents<SequenceReplaceComponentPlaySE>()[0].gameObject;
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			// Flux shows the sound's object when its frame comes: once per play sounds once.
			controller.SetupAllSequenceComponent();
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Equal(1, log.ToString().Split("SE Common_002").Length - 1);

		int completed = 0;
		controller.onPlayComplete += () => completed++;
		Assert.True(controller.PlaySequence());
		// 30 Flux frames at 60 a second: the last one (29) is reached in about 15 engine frames.
		Assert.True(StandIn.RunUntil(() => completed > 0, 30));
		Assert.InRange(Time.frameCount, 14, 16);
		StandIn.RunUntil(() => false, 30);
		Assert.Equal(1, completed);
		Assert.False(controller.sequence.sequence.IsPlaying);
	}
}
