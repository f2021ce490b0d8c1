using UnityEngine;
using System;

public class DepthSelectorChild : DepthSelectorBase {

	public override void Setup(Action rep = null)
	{
		Transform parent = transform.parent;
		// A child not directly under a DepthSelectorBase removes its own component and naming
		// and does not continue Setup.
		if(parent.GetComponent<DepthSelectorBase>() == null)
		{
			Clear();
			return;
		}
		
		base.Setup(rep);
	}
}
