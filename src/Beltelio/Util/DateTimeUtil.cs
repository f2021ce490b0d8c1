using System;

namespace Beltelio.Util
{
	/// <summary>
	/// Times as the game compares them.
	/// </summary>
	public static class DateTimeUtil
	{
		/// <summary>
		/// The current time in UTC, the zone the server's times are read in.
		/// </summary>
		public static DateTime Now
		{
			get { return DateTime.UtcNow; }
		}
	}
}
