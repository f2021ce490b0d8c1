// Stand-in for the NGUI user interface library's NGUITools helpers.
using UnityEngine;

public static class NGUITools
{
	/// <summary>Puts the object and all below it on the layer.</summary>
	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; i++)
		{
			SetLayer(t.GetChild(i).gameObject, layer);
		}
	}

	/// <summary>A copy of the prefab as the parent's child, at its origin and on its layer.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		if (parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>The first T on the object or above it.</summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		return go == null ? null : FindInParents<T>(go.transform);
	}

	public static T FindInParents<T>(Transform t) where T : Component
	{
		for (; t != null; t = t.parent)
		{
			T found = t.GetComponent<T>();
			if (found != null) return found;
		}
		return null;
	}
}
