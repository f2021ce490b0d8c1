// Stand-in for the Unity engine's AssetBundle: here a bundle is a folder, and its assets are files
// named after them (a text file gives a TextAsset, an image a blank texture).
using System;
using System.IO;

namespace UnityEngine
{
	public class AssetBundle : Object
	{
		string _folder;

		/// <summary>The bundle kept in that folder, or null if there is none.</summary>
		public static AssetBundle CreateFromFile(string path)
		{
			if (!Directory.Exists(path)) return null;
			return new AssetBundle { _folder = path, name = Path.GetFileName(path) };
		}

		public bool Contains(string name)
		{
			return Resources.Find(Path.Combine(_folder, name)) != null;
		}

		public Object Load(string name)
		{
			return Load(name, typeof(Object));
		}

		public Object Load(string name, Type type)
		{
			string file = Resources.Find(Path.Combine(_folder, name));
			if (file == null) return null;
			if (Resources.IsImage(file))
			{
				return type.IsAssignableFrom(typeof(Texture2D)) ? new Texture2D(2, 2) { name = name } : null;
			}
			return type.IsAssignableFrom(typeof(TextAsset)) ? TextAsset.FromFile(file, name) : null;
		}

		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			return new AssetBundleRequest { _asset = Load(name, type), _isDone = true };
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			_destroyed = true;
		}
	}

	public class AssetBundleRequest : AsyncOperation
	{
		internal Object _asset;

		public Object asset
		{
			get { return _asset; }
		}
	}
}
