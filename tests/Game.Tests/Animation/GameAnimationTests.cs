/*
 * Checks that an AnimationPrefab, once its object is activated, clones the prefab in its
 * animationPrefab field under its own transform and returns that same clone on each read. After
 * DestroyAnimation and one step, it makes a new clone, and the holder ends with a single child.
 */
using UnityEngine;
using Xunit;

public class GameAnimationTests
{
	[Fact]
	public void AnimationPrefabClonesItsAnimationUnderItselfAndAgainAfterDestroy()
	{
		StandIn.Reset();
		BaseGameAnimation prefab = Prefab.Inactive<SpeedScaleAnimation>("prefab");
		AnimationPrefab holder = Prefab.Inactive<AnimationPrefab>("holder");
		Prefab.Set(holder, "animationPrefab", prefab);
		holder.gameObject.SetActive(true);

		BaseGameAnimation first = holder.animation;
		Assert.NotSame(prefab, first);
		Assert.Same(holder.transform, first.transform.parent);
		Assert.Same(first, holder.animation);

		holder.DestroyAnimation();
		// Unity destroys objects at the end of the frame, so the old clone only compares equal to
		// null after this step.
		StandIn.Step();
		Assert.True(first == null);
		BaseGameAnimation second = holder.animation;
		Assert.NotNull(second);
		Assert.Same(holder.transform, second.transform.parent);
		Assert.Equal(1, holder.transform.childCount);
	}
}
