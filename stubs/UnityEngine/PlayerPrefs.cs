// Stand-in for the Unity engine's PlayerPrefs: string settings kept in a file under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); }
		}

		static Dictionary<string, string> Read()
		{
			if (!File.Exists(FilePath)) return new Dictionary<string, string>();
			return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>();
		}

		public static bool HasKey(string key)
		{
			return Read().ContainsKey(key);
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			string value;
			return Read().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> all = Read();
			all[key] = value;
			Write(all);
		}

		public static void DeleteKey(string key)
		{
			Dictionary<string, string> all = Read();
			if (all.Remove(key)) Write(all);
		}

		/// <summary>Every change is written to the file at once, so there is nothing left to write.</summary>
		public static void Save()
		{
		}

		static void Write(Dictionary<string, string> all)
		{
			File.WriteAllText(FilePath, JsonSerializer.Serialize(all));
		}
	}
}
