using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace Cyvarix.Common
{
	/// <summary>
	/// Keeps objects as JSON files under Application.persistentDataPath, one file per key
	/// (ExportFileKey), so that they outlive the app.
	/// </summary>
	public static class JsonExporter
	{
		public static bool ExistsJsonFile(string key)
		{
			return File.Exists(FilePath(key));
		}

		public static T ImportJsonFile<T>(string key)
		{
			return JsonConvert.DeserializeObject<T>(File.ReadAllText(FilePath(key)));
		}

		public static void ExportJsonFile(string key, object data)
		{
			File.WriteAllText(FilePath(key), JsonConvert.SerializeObject(data));
		}

		public static void DeleteJsonFile(string key)
		{
			File.Delete(FilePath(key));
		}

		private static string FilePath(string key)
		{
			return Path.Combine(Application.persistentDataPath, key + ".json");
		}
	}
}
