// Stand-in for the Unity engine's Resources: assets read from StandIn.resourcesPath. A prefab is
// a placeholder text file `<name>.prefab` that names the root's script and the fields it sets
// (built as Levels.cs says), one object per path.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		/// <summary>A prefab placeholder as a GameObject; a text file as a TextAsset; an image as a blank texture; null if there is no file.</summary>
		public static Object Load(string path, Type type)
		{
			string file = Find(Path.Combine(StandIn.resourcesPath, path));
			if (file == null) return null;
			if (Path.GetExtension(file) == ".prefab") return type.IsAssignableFrom(typeof(GameObject)) ? Prefab(path, file) : null;
			if (type.IsAssignableFrom(typeof(TextAsset)) && !IsImage(file)) return TextAsset.FromFile(file, Path.GetFileName(path));
			if (type.IsAssignableFrom(typeof(Texture2D))) return new Texture2D(2, 2) { name = Path.GetFileName(path) };
			return null;
		}

		static GameObject Prefab(string path, string file)
		{
			GameObject prefab;
			if (!StandIn.prefabs.TryGetValue(path, out prefab)) StandIn.prefabs[path] = prefab = Levels.BuildPrefab(Path.GetFileName(path), File.ReadAllLines(file));
			return prefab;
		}

		internal static string Find(string pathWithoutExtension)
		{
			if (File.Exists(pathWithoutExtension)) return pathWithoutExtension;
			string dir = Path.GetDirectoryName(pathWithoutExtension);
			if (!Directory.Exists(dir)) return null;
			string[] found = Directory.GetFiles(dir, Path.GetFileName(pathWithoutExtension) + ".*");
			Array.Sort(found, StringComparer.Ordinal);
			return found.Length > 0 ? found[0] : null;
		}

		internal static bool IsImage(string file)
		{
			string ext = Path.GetExtension(file).ToLowerInvariant();
			return ext == ".png" || ext == ".jpg" || ext == ".jpeg";
		}

		/// <summary>Every live object of the type, inactive ones included.</summary>
		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			return StandIn.AllObjects(type).ToArray();
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			GC.Collect();
			return new AsyncOperation { _isDone = true };
		}
	}

	public class TextAsset : Object
	{
		string _text;

		public string text
		{
			get { return _text; }
		}

		internal static TextAsset FromFile(string file, string name)
		{
			return new TextAsset { name = name, _text = File.ReadAllText(file) };
		}
	}
}
