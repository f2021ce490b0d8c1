using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Sets up components as a scene or prefab file would: serialized fields by name, atlases.
/// </summary>
static class Prefab
{
	const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

	public static void Set(object target, string field, object value)
	{
		for (Type t = target.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(field, Flags);
			if (f != null)
			{
				f.SetValue(target, value);
				return;
			}
		}
		throw new ArgumentException(target.GetType().Name + " has no field " + field);
	}

	public static T Get<T>(object target, string field)
	{
		for (Type t = target.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(field, Flags);
			if (f != null) return (T)f.GetValue(target);
		}
		throw new ArgumentException(target.GetType().Name + " has no field " + field);
	}

	/// <summary>A new inactive object with the component, so its fields can be set before Awake.</summary>
	public static T Inactive<T>(string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go.AddComponent<T>();
	}

	/// <summary>A sprite whose atlas holds sprites of these names, each 10 wide and 20 high.</summary>
	public static UISprite Sprite(GameObject go, params string[] names)
	{
		UIAtlas atlas = new GameObject("atlas").AddComponent<UIAtlas>();
		foreach (string n in names)
		{
			UISpriteData data = new UISpriteData { name = n };
			data.SetRect(0, 0, 10, 20);
			atlas.spriteList.Add(data);
		}
		UISprite sprite = go.AddComponent<UISprite>();
		sprite.atlas = atlas;
		return sprite;
	}

	public static Transform Child(Component parent, string name)
	{
		foreach (Transform t in parent.transform)
		{
			if (t.name == name) return t;
		}
		return null;
	}
}
