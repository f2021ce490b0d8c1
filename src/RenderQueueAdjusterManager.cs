/*
 * Keeps adjusters keyed by Unity instance ID, so adding the same adjuster twice replaces its
 * entry, and forwards each OnPreRender call to every registered adjuster.
 */
using UnityEngine;
using System.Collections.Generic;

public class RenderQueueAdjusterManager : Beltelio.Singleton<RenderQueueAdjusterManager>
{
	Dictionary<int, RenderQueueAdjuster> _adjusters = new Dictionary<int, RenderQueueAdjuster>();

	public void AddRenderQueueAdjuster(RenderQueueAdjuster adjuster)
	{
		_adjusters[adjuster.GetInstanceID()] = adjuster;
	}

	public void RemoveRenderQueueAdjuster(RenderQueueAdjuster adjuster)
	{
		_adjusters.Remove(adjuster.GetInstanceID());
	}

	void OnPreRender()
	{
		foreach (var v in _adjusters.Values)
		{
			v.OnPreRender();
		}
	}
}
