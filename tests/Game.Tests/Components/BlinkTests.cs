using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BlinkTests
{
	[Fact]
	public void BlinkControllerTogglesItsTargetsUntilDisabled()
	{
		StandIn.Reset();
		BlinkController blink = new GameObject("blink").AddComponent<BlinkController>();
		GameObject target = new GameObject("target");
		blink.targets = new List<GameObject> { target };
		blink.StartBlink();

		// First toggle after startTime 0.1 s (frame 3), the next one interval 0.5 s later.
		Assert.True(StandIn.RunUntil(() => !target.activeSelf, 10));
		Assert.InRange(Time.frameCount, 3, 4);
		Assert.True(StandIn.RunUntil(() => target.activeSelf, 30));
		Assert.InRange(Time.frameCount, 18, 19);

		StandIn.RunUntil(() => !target.activeSelf, 30);
		blink.enabled = false;
		Assert.True(target.activeSelf);
		Assert.False(blink.isRuning);
		Assert.False(StandIn.RunUntil(() => !target.activeSelf, 40));
	}
}
