// Stand-in for the Unity engine's Time: frames are a fixed 1/30 s apart, so that runs repeat exactly.
namespace UnityEngine
{
	public static class Time
	{
		internal static double _time;
		internal static int _frameCount;

		public static float timeScale = 1f;

		public static float deltaTime
		{
			get { return timeScale / 30f; }
		}

		public static float time
		{
			get { return (float)_time; }
		}

		public static int frameCount
		{
			get { return _frameCount; }
		}

		/// <summary>Counted in the stand-in's frames too, unscaled.</summary>
		public static float realtimeSinceStartup
		{
			get { return _frameCount / 30f; }
		}
	}
}
