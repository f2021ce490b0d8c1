/*
 * Records a transform's parent at construction so ChangeParent can move it and Format can restore
 * it.
 */
using UnityEngine;

public class TransformTemporaryParent
{
	public Transform child { get; private set; }
	public Transform baseParent { get; private set; }

	public TransformTemporaryParent(Transform child)
	{
		this.child = child;
		this.baseParent = child.parent;
	}

	public void ChangeParent(Transform parent)
	{
		child.parent = parent;
	}

	public void Format()
	{
		child.parent = baseParent;
	}
}
