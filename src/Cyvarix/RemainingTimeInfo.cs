/*
 * Shows a remaining time on a label, a number image, or both, skipping whichever is unassigned.
 * Without seconds, partial minutes round up; with _showSecond set, the seconds are appended after
 * the base hours and minutes.
 */
using UnityEngine;
using System;

namespace Cyvarix
{
	public class RemainingTimeInfo : RemainingTimeInfoBase
	{
		[SerializeField]
		private UILabel _remainingTimeLabel;
		[SerializeField]
		private NumberImage _remainingTimeNumberImage;
		[SerializeField]
		protected UISprite _clockIconSprite;
		[SerializeField]
		private bool _showSecond;

		private const string APPEND_SECOND_FMT = "{0}:{1:00}";

		#region implemented abstract members of RemainingTimeInfoBase

		protected override void DisplayTime(string remainingTimeString)
		{
			if (_remainingTimeLabel != null) {
				_remainingTimeLabel.text = remainingTimeString;
			}

			if (_remainingTimeNumberImage != null) {
				_remainingTimeNumberImage.SetNumberFormat(remainingTimeString);
			}
		}

		protected override void SetColor(Color color)
		{
			if (_remainingTimeLabel != null) {
				_remainingTimeLabel.color = color;
			}

			if (_remainingTimeNumberImage != null) {
				_remainingTimeNumberImage.color = color;
			}
			_clockIconSprite.color = color;
		}

		protected override string GenerateRemainingTimeString (TimeSpan remainingTime)
		{
			if (!_showSecond) {
				// Rounding up applies only without seconds, because the appended seconds must be
				// the real value.
				remainingTime += new TimeSpan (0, 0, 59);
			}

			var displayTime = base.GenerateRemainingTimeString (remainingTime);
			if (_showSecond) {
				// For 1 h 2 min 5 s this yields "01:02" plus ":05", giving "01:02:05".
				displayTime = string.Format (APPEND_SECOND_FMT, displayTime, remainingTime.Seconds);
			}

			return displayTime;
		}

		#endregion
	}
}
