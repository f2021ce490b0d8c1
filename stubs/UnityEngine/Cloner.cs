// Part of the Unity engine stand-in: Object.Instantiate's deep copy of a GameObject with its
// components and children. Serialized values are copied; references to parts of the original
// are pointed at the same parts of the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Copies a GameObject tree in two passes: CreateTree makes every object and component,
	/// inactive, and fills a map from each original to its copy; CopyFields then sets the fields,
	/// so references into the tree point at the copy. Unlike Unity's Instantiate, anything that is
	/// neither a GameObject nor a component is not copied here: it logs an error and gives null.
	/// </summary>
	static class Cloner
	{
		/// <summary>A value the engine would not copy: the copy keeps the one its constructor gave it.</summary>
		static readonly object Skip = new object();

		public static Object Clone(Object original, Action<Transform> place)
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				Debug.LogError("Instantiate can only copy GameObjects and components here: " + original);
				return null;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CreateTree(source, map);
			foreach (KeyValuePair<Object, Object> pair in new List<KeyValuePair<Object, Object>>(map))
			{
				if (pair.Key is Component) CopyFields(pair.Key, pair.Value, map);
			}
			// The copy is a root object, whatever parent the original has, until it is placed.
			copy.transform._parent = null;
			copy.name = source.name + "(Clone)";
			if (place != null) place(copy.transform);
			if (source.activeSelf) copy.SetActive(true);
			return map[original];
		}

		/// <summary>The copy's objects, inactive at first so that nothing wakes before its fields are set.</summary>
		static GameObject CreateTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.SetActive(false);
			copy.layer = source.layer;
			map[source] = copy;
			map[source.transform] = copy.transform;
			Transform st = source.transform, ct = copy.transform;
			ct.localPosition = st.localPosition;
			ct.localRotation = st.localRotation;
			ct.localScale = st.localScale;
			foreach (Component c in source._components)
			{
				if (c is Transform) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc._gameObject = copy;
				copy._components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform._children)
			{
				GameObject childCopy = CreateTree(child._gameObject, map);
				childCopy.transform.parent = ct;
				childCopy.transform.localPosition = child.localPosition;
				childCopy.transform.localRotation = child.localRotation;
				childCopy.transform.localScale = child.localScale;
				if (child._gameObject.activeSelf) childCopy.SetActive(true);
			}
			return copy;
		}

		static void CopyFields(object from, object to, Dictionary<Object, Object> map)
		{
			Type stubs = typeof(Object);
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
			{
				bool engine = t.Assembly == stubs.Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!engine && (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true)))) continue;
					object v = Value(f.GetValue(from), map, engine, 0);
					if (v != Skip) f.SetValue(to, v);
				}
			}
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
		}

		static object Value(object v, Dictionary<Object, Object> map, bool engine, int depth)
		{
			if (v == null) return null;
			if (v is Object o)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Type t = v.GetType();
			if (t.IsPrimitive || t.IsEnum || t.IsValueType || v is string || depth > 8) return v;
			if (v is Array a)
			{
				Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) copy.SetValue(Item(a.GetValue(i), map, engine, depth), i);
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)v) copy.Add(Item(item, map, engine, depth));
				return copy;
			}
			if (t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t))
			{
				object copy = Activator.CreateInstance(t, true);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
					object fv = Value(f.GetValue(v), map, engine, depth + 1);
					if (fv != Skip) f.SetValue(copy, fv);
				}
				return copy;
			}
			return engine ? v : Skip;
		}

		static object Item(object v, Dictionary<Object, Object> map, bool engine, int depth)
		{
			object copy = Value(v, map, engine, depth + 1);
			return copy == Skip ? null : copy;
		}
	}
}
