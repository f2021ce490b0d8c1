using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SequenceTests
{
	[Fact]
	public void ControllerLoadsACloneSetsItsCamerasAndSoundsItsSoundOncePerPlay()
	{
		StandIn.Reset();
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
			controller.SetupAllSequenceComponent();
			clonedSe.SetActive(false);
			clonedSe.SetActive(true);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Equal(2, log.ToString().Split("SE Common_002").Length - 1);
	}
}
