using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A pool of clones of one prefab: objects waiting in the pool are inactive children of this
/// container, and a lent object is active until it is handed back.
/// </summary>
public class PoolingContainer : MonoBehaviour
{
	/// <summary>
	/// What the pool clones.
	/// </summary>
	public GameObject prefab;

	private List<GameObject> _waitingObjects = new List<GameObject>();

	/// <summary>
	/// How many objects wait in the pool.
	/// </summary>
	public int canUseCount
	{
		get { return _waitingObjects.Count; }
	}

	/// <summary>
	/// Clones the prefab into the pool.
	/// </summary>
	public void AddPoolObject()
	{
		GameObject obj = NGUITools.AddChild(gameObject, prefab);
		PoolingObject poolingObject = obj.GetComponent<PoolingObject>();
		if (poolingObject != null) {
			poolingObject.container = this;
		}
		SetPoolingObject(obj);
	}

	/// <summary>
	/// Lends out a waiting object, activated; an empty pool clones one more first.
	/// </summary>
	public GameObject GetPoolObject()
	{
		if (_waitingObjects.Count == 0) {
			AddPoolObject();
		}
		GameObject obj = _waitingObjects[0];
		_waitingObjects.RemoveAt(0);
		obj.SetActive(true);
		return obj;
	}

	/// <summary>
	/// Takes an object back: it is deactivated and waits under this container.
	/// </summary>
	public void SetPoolingObject(GameObject obj)
	{
		obj.SetActive(false);
		obj.transform.parent = transform;
		_waitingObjects.Add(obj);
	}
}
