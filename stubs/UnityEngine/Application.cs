// Stand-in for the Unity engine's Application: levels, the data folder, opening URLs.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		internal static string _loadedLevelName = "";

		public static bool isPlaying
		{
			get { return true; }
		}

		public static bool isEditor
		{
			get { return false; }
		}

		public static string loadedLevelName
		{
			get { return _loadedLevelName; }
		}

		/// <summary>A folder under the system temp folder, or the one GAME_DATA_PATH names.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
				if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), "game-data");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		/// <summary>Builds the level, its root inactive, and is done at once.</summary>
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
		{
			Levels.Build(levelName, false);
			return new AsyncOperation { _isDone = true };
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL: " + url);
		}
	}
}
