using UnityEngine;
using System;

public class DepthSelectorChild : DepthSelectorBase {

	public override void Setup(Action rep = null)
	{
		Transform parent = transform.parent;
		// A child not directly under a DepthSelectorBase removes its own component and naming
		// before Setup continues.
		if(parent.GetComponent<DepthSelectorBase>() == null)
		{
			Clear();
		}
		
		base.Setup(rep);
	}
}
