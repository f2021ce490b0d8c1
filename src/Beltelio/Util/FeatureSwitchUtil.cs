using System.Collections.Generic;

namespace Beltelio.Util
{
	/// <summary>
	/// The server's feature switches (the bootstrap reply's feature_switches: name to 1 on, 0 off).
	/// </summary>
	public static class FeatureSwitchUtil
	{
		private static Dictionary<string, int> _featureSwitches = new Dictionary<string, int>();

		public static Dictionary<string, int> featureSwitches
		{
			get { return _featureSwitches; }
			set { _featureSwitches = value; }
		}

		/// <summary>
		/// A switch the server did not send is off.
		/// </summary>
		public static bool IsEnable(string name)
		{
			int value;
			return _featureSwitches.TryGetValue(name, out value) && value != 0;
		}
	}
}
