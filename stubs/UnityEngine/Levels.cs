// Part of the Unity engine stand-in: builds a level where the engine would load a scene file.
// A level is a root GameObject named after it, carrying the script type of that name. Its empty
// serialized fields get what a scene file would give them: a concrete component field a child
// object (named after the field) carrying that component, a GameObject field an empty child, an
// array or list an empty one; this goes on into the made components, never twice into one type
// on a path, at most 8 deep.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	static class Levels
	{
		const int MaxDepth = 8;

		public static GameObject Build(string levelName, bool active)
		{
			Type type = FindType(levelName);
			if (type == null)
			{
				Debug.LogError("Level '" + levelName + "' couldn't be loaded: no script of that name.");
				return null;
			}
			GameObject root = new GameObject(levelName);
			root.SetActive(false);
			Component c = root.AddComponent(type);
			Wire(c, new List<Type>(), 0);
			if (active) root.SetActive(true);
			return root;
		}

		/// <summary>The script type of that name in the loaded assemblies or those they reference.</summary>
		static Type FindType(string name)
		{
			List<Assembly> assemblies = new List<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
			HashSet<string> seen = new HashSet<string>();
			foreach (Assembly a in assemblies) seen.Add(a.GetName().Name);
			for (int i = 0; i < assemblies.Count; i++)
			{
				Type found = Find(assemblies[i], name);
				if (found != null) return found;
				foreach (AssemblyName reference in assemblies[i].GetReferencedAssemblies())
				{
					if (reference.Name.StartsWith("System") || reference.Name.StartsWith("Microsoft") || !seen.Add(reference.Name)) continue;
					try
					{
						assemblies.Add(Assembly.Load(reference));
					}
					catch (Exception)
					{
					}
				}
			}
			return null;
		}

		static Type Find(Assembly assembly, string name)
		{
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			foreach (Type t in types)
			{
				if (t != null && t.Name == name && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract) return t;
			}
			return null;
		}

		/// <summary>The fields that a scene file would fill: public, or marked [SerializeField].</summary>
		internal static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
					if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) yield return f;
				}
			}
		}

		static void Wire(Component owner, List<Type> path, int depth)
		{
			if (depth >= MaxDepth) return;
			path.Add(owner.GetType());
			foreach (FieldInfo f in SerializedFields(owner.GetType()))
			{
				Type ft = f.FieldType;
				if (f.GetValue(owner) != null) continue;
				if (ft.IsArray)
				{
					f.SetValue(owner, Array.CreateInstance(ft.GetElementType(), 0));
				}
				else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
				{
					f.SetValue(owner, Activator.CreateInstance(ft));
				}
				else if (ft == typeof(GameObject))
				{
					f.SetValue(owner, Child(owner, f.Name).gameObject);
				}
				else if (ft == typeof(Transform))
				{
					f.SetValue(owner, Child(owner, f.Name));
				}
				else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && !path.Contains(ft))
				{
					Component c = Child(owner, f.Name).gameObject.AddComponent(ft);
					f.SetValue(owner, c);
					Wire(c, path, depth + 1);
				}
			}
			path.RemoveAt(path.Count - 1);
		}

		static Transform Child(Component owner, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = owner.transform;
			return go.transform;
		}
	}
}
