/*
 * Checks PoolingManager. It makes a new instance when no pooled object is free and hands a
 * returned one out again. Also checks that an AutoPoolingObject goes back to the pool on its own
 * once its lifeTime has passed.
 */
using Beltelio;
using UnityEngine;
using Xunit;

public class PoolingTests
{
	[Fact]
	public void AutoPoolingObjectGoesBackToItsPoolAfterItsLifeTimeAndIsLentAgain()
	{
		StandIn.Reset();
		GameObject prefab = Prefab.Inactive<AutoPoolingObject>("effect").gameObject;
		prefab.GetComponent<AutoPoolingObject>().lifeTime = 0.5f;
		PoolingManager manager = Singleton<PoolingManager>.Instance;
		manager.poolingPrefabs.Add(prefab);

		AutoPoolingObject effect = manager.GetPoolingObject<AutoPoolingObject>();
		Assert.True(effect.gameObject.activeInHierarchy);
		Assert.NotSame(prefab, effect.gameObject);

		// With a 0.5-second lifetime, the object turns inactive within 20 steps, pinned here to
		// frame 15 or 16 of the StandIn clock.
		Assert.True(StandIn.RunUntil(() => !effect.gameObject.activeSelf, 20));
		Assert.InRange(Time.frameCount, 15, 16);

		// The same object comes out again, and its timer starts anew.
		Assert.Same(effect, manager.GetPoolingObject<AutoPoolingObject>());
		Assert.True(effect.gameObject.activeSelf);
		// Ten steps after it is lent again it is still active, so its timer started over and did
		// not keep the earlier elapsed time.
		StandIn.RunUntil(() => false, 10);
		Assert.True(effect.gameObject.activeSelf);
		Assert.True(StandIn.RunUntil(() => !effect.gameObject.activeSelf, 10));
	}

	[Fact]
	public void ReleasedObjectWaitsInThePoolAndASecondOneIsMadeWhileTheFirstIsOut()
	{
		StandIn.Reset();
		PoolingManager manager = Singleton<PoolingManager>.Instance;

		// No prefab is registered for UISprite, yet two distinct objects come out while both are
		// held.
		UISprite first = manager.GetPoolingObject<UISprite>();
		UISprite second = manager.GetPoolingObject<UISprite>();
		Assert.NotSame(first, second);

		manager.ReleasePoolingObject(first);
		Assert.False(first.gameObject.activeSelf);
		Assert.Same(first, manager.GetPoolingObject<UISprite>());
	}
}
