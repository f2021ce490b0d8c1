using System;
using System.Globalization;

namespace Beltelio.Util
{
	/// <summary>
	/// Times as the game compares and shows them. The server's times are UTC; they are shown in the
	/// device's time zone.
	/// </summary>
	public static class DateTimeUtil
	{
		public enum FormatType
		{
			YEAR_MONTH_DAY_HOUR_MINUTE,
			YEAR_MONTH_DAY,
			MONTH_DAY_HOUR_MINUTE,
			HOUR_MINUTE,
		}

		/// <summary>
		/// The current time in UTC, the zone the server's times are read in.
		/// </summary>
		public static DateTime Now
		{
			get { return DateTime.UtcNow; }
		}

		/// <summary>
		/// A UTC time in the device's time zone.
		/// </summary>
		public static DateTime ConvertTimeLocal(DateTime utcTime)
		{
			return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcTime, DateTimeKind.Utc), TimeZoneInfo.Local);
		}

		/// <summary>
		/// A UTC time in the device's time zone, as text of the given format.
		/// </summary>
		public static string ConvertWithToString(DateTime utcTime, FormatType formatType)
		{
			DateTime local = ConvertTimeLocal(utcTime);
			switch (formatType)
			{
			case FormatType.YEAR_MONTH_DAY:
				return ToStringYearMonthDay(local);
			case FormatType.MONTH_DAY_HOUR_MINUTE:
				return local.ToString("MM/dd HH:mm", CultureInfo.InvariantCulture);
			case FormatType.HOUR_MINUTE:
				return ToStringHourMinute(local);
			default:
				return ToStringYearMonthDayHourMinute(local);
			}
		}

		public static string ToStringYearMonthDay(DateTime time)
		{
			return time.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
		}

		public static string ToStringHourMinute(DateTime time)
		{
			return time.ToString("HH:mm", CultureInfo.InvariantCulture);
		}

		public static string ToStringYearMonthDayHourMinute(DateTime time)
		{
			return time.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
		}
	}
}
