/*
 * SetUp clamps a negative span to zero and picks the warning color when the span is at or below a
 * threshold. It then formats the span and passes the text to the subclass's DisplayTime.
 * Subclasses provide the coloring and display, and may change the formatting or the threshold.
 */
using UnityEngine;
using System;
using Beltelio;
using Beltelio.Util;

namespace Cyvarix
{
	public abstract class RemainingTimeInfoBase : Beltelio.Scene.BaseScript
	{

		private const string DAYS_REMAINING_TIME_FMT = "{0} Days {1:00}:{2:00}";
		private const string DAY_REMAINING_TIME_FMT = "{0} Day {1:00}:{2:00}";
		private const string HOUR_REMAINING_TIME_FMT = "{0:00}:{1:00}";

		/// <summary>
		/// The default warning threshold is three hours, used by GetTimeOfTimeoutJustBefore unless
		/// a subclass overrides it.
		/// </summary>
		private readonly TimeSpan TIME_OF_TIMEOUT_JUST_BEFORE = new TimeSpan(3, 0, 0);

		[SerializeField]
		private Color _timeoutJustBeforeColor = ColorUtil.HexToColor ("ffee00");
		[SerializeField]
		private Color _defaultColor = Color.white;

		#region abstract methods

		protected abstract void SetColor(Color color);
		protected abstract void DisplayTime(string remainingTimeString);

		#endregion

		public void SetUp(TimeSpan remainingTime)
		{
			// マイナスになるとゲーム壊れるっぽいので、マイナスの場合には0を入れるようにする
			remainingTime = remainingTime > TimeSpan.Zero ? remainingTime : TimeSpan.Zero;

			// The comparison is inclusive, so exactly three hours and a clamped zero both use the
			// warning color.
			if(remainingTime <= GetTimeOfTimeoutJustBefore())
			{
				SetColor(_timeoutJustBeforeColor);
			}
			else
			{
				SetColor(_defaultColor);
			}
			DisplayTime(GenerateRemainingTimeString(remainingTime));
		}

		protected virtual TimeSpan GetTimeOfTimeoutJustBefore() {
			return TIME_OF_TIMEOUT_JUST_BEFORE;
		}

		protected virtual string GenerateRemainingTimeString(TimeSpan remainingTime) {
			string displayTime = string.Empty;

			if (remainingTime.Days > 0) {
				// More than one day uses the plural form, and exactly one day the singular: 1 day
				// 4 h 5 min gives "1 Day 04:05".
				displayTime = string.Format (remainingTime.Days > 1 ? DAYS_REMAINING_TIME_FMT : DAY_REMAINING_TIME_FMT,
					remainingTime.Days,
					remainingTime.Hours,
					remainingTime.Minutes);
			} else {
				// Under a day only hours and minutes appear, so 2 h 7 min gives "02:07" and the
				// seconds are dropped.
				displayTime = string.Format (HOUR_REMAINING_TIME_FMT,
					remainingTime.Hours,
					remainingTime.Minutes);
			}

			return displayTime;
		}
	}
}
