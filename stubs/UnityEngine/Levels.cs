// Part of the Unity engine stand-in: builds a level where the engine would load a scene file.
// A level is a root GameObject named after it, carrying the script type of that name. Its empty
// serialized fields get what a scene file would give them: a concrete component field a child
// object (named after the field) carrying that component, a GameObject field an empty child, an
// array or list an empty one; this goes on into the made components, never twice into one type
// on a path, at most 8 deep; a component field of a type already on the path above points at
// that component, as a part's reference to its owner does.
// A prefab placeholder (a `.prefab` text file that Resources.Load reads) is built the same way:
// its first line names the root's script; each further line `field.field = value` sets a field
// reached from that script through the made components: a string or number to the value, and a
// GameObject field's object gets the script the value names, wired in turn. The prefab stays
// active under an inactive holder, so that it never wakes (as an asset does not) and its copies do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	static class Levels
	{
		const int MaxDepth = 8;

		public static GameObject Build(string levelName, bool active)
		{
			Component script = BuildScript(levelName, active);
			return script == null ? null : script.gameObject;
		}

		/// <summary>The script on the root of the level of that name; null when no script has the name.</summary>
		static Component BuildScript(string levelName, bool active)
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
			Wire(c, new List<Component>(), 0);
			if (active) root.SetActive(true);
			return c;
		}

		/// <summary>The object of a prefab placeholder's lines (see the top of the file).</summary>
		public static GameObject BuildPrefab(string name, string[] lines)
		{
			Component script = BuildScript(lines[0].Trim(), false);
			if (script == null) return null;
			GameObject root = script.gameObject;
			root.name = name;
			GameObject holder = new GameObject("Resources");
			holder.SetActive(false);
			root.transform.parent = holder.transform;
			root.SetActive(true);
			for (int i = 1; i < lines.Length; i++)
			{
				if (lines[i].Contains("=")) Set(script, lines[i]);
			}
			return root;
		}

		/// <summary>Sets the field that `field.field = value` names, from the root script on.</summary>
		static void Set(Component script, string line)
		{
			string[] names = line.Substring(0, line.IndexOf('=')).Trim().Split('.');
			string value = line.Substring(line.IndexOf('=') + 1).Trim();
			List<Component> path = new List<Component>();
			Component owner = script;
			for (int i = 0; i < names.Length - 1; i++)
			{
				path.Add(owner);
				owner = (Component)Field(owner, names[i]).GetValue(owner);
			}
			FieldInfo f = Field(owner, names[names.Length - 1]);
			if (f.FieldType == typeof(GameObject))
			{
				path.Add(owner);
				Wire(((GameObject)f.GetValue(owner)).AddComponent(FindType(value)), path, path.Count);
			}
			else
			{
				f.SetValue(owner, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture));
			}
		}

		static FieldInfo Field(Component owner, string name)
		{
			foreach (FieldInfo f in SerializedFields(owner.GetType()))
			{
				if (f.Name == name) return f;
			}
			throw new ArgumentException(owner.GetType().Name + " has no serialized field " + name);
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

		static void Wire(Component owner, List<Component> path, int depth)
		{
			if (depth >= MaxDepth) return;
			path.Add(owner);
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
				else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract)
				{
					Component above = path.FindLast(p => p.GetType() == ft);
					if (above == null)
					{
						Component c = Child(owner, f.Name).gameObject.AddComponent(ft);
						f.SetValue(owner, c);
						Wire(c, path, depth + 1);
					}
					else if (above != owner)
					{
						f.SetValue(owner, above);
					}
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
