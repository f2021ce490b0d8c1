using System;
using System.Collections.Generic;
using Beltelio;
using UnityEngine;

/// <summary>
/// Keeps one PoolingContainer per pooled component type, so objects such as the soccer ball are
/// reused instead of created each time.
/// </summary>
public class PoolingManager : Singleton<PoolingManager>
{
	/// <summary>
	/// Prefabs of the pooled types; a type is cloned from the first prefab that carries it.
	/// </summary>
	public List<GameObject> poolingPrefabs = new List<GameObject>();

	private Dictionary<Type, PoolingContainer> _containers = new Dictionary<Type, PoolingContainer>();

	/// <summary>
	/// Lends out a pooled object carrying T.
	/// </summary>
	public T GetPoolingObject<T>() where T : Component
	{
		return GetContainer<T>().GetPoolObject().GetComponent<T>();
	}

	/// <summary>
	/// Hands a pooled object back to its pool.
	/// </summary>
	public void ReleasePoolingObject<T>(T poolingObject) where T : Component
	{
		GetContainer<T>().SetPoolingObject(poolingObject.gameObject);
	}

	/// <summary>
	/// Lends out a pooled NPC avatar under parent, set to the NPC of npcId.
	/// </summary>
	public NpcAvatar3D GetNpcAvatar(Transform parent, int npcId)
	{
		var avatar = GetPoolingObject<NpcAvatar3D>();
		avatar.npcId = npcId;
		avatar.transform.parent = parent;
		return avatar;
	}

	/// <summary>
	/// Hands an NPC avatar back to its pool.
	/// </summary>
	public void ReleaseNpcAvatar(NpcAvatar3D avatar)
	{
		ReleasePoolingObject(avatar);
	}

	/// <summary>
	/// Hands an avatar back to the pool of its own type.
	/// </summary>
	public void ReleasePoolingAvatar(RenderingAvatar3DBase avatar)
	{
		_containers[avatar.GetType()].SetPoolingObject(avatar.gameObject);
	}

	/// <summary>
	/// A type with no prefab is pooled as a bare object carrying only the component.
	/// </summary>
	private PoolingContainer GetContainer<T>() where T : Component
	{
		PoolingContainer container;
		if (!_containers.TryGetValue(typeof(T), out container)) {
			var containerObject = new GameObject(typeof(T).Name + "Pool");
			containerObject.transform.parent = transform;
			container = containerObject.AddComponent<PoolingContainer>();
			container.prefab = poolingPrefabs.Find(p => p != null && p.GetComponent<T>() != null);
			if (container.prefab == null) {
				container.prefab = new GameObject(typeof(T).Name);
				container.prefab.transform.parent = containerObject.transform;
				container.prefab.SetActive(false);
				container.prefab.AddComponent<T>();
			}
			_containers.Add(typeof(T), container);
		}
		return container;
	}
}
