/*
 * Converts a UTC time to local time, formats it as a date, a time, or both according to
 * _formatType, and writes it to the label. When a localization key is set, the text is inserted as
 * {0} into the localized format.
 */
using UnityEngine;
using System;
using Cyvarix;
using Beltelio.Util;

public class LocalTimeInfo : Beltelio.Scene.BaseScript
{
	public enum FormatType {
		Date,
		Time,
		Full,
	}

	[SerializeField]
	string _formatKey;
	[SerializeField]
	UILabel _label;
	[SerializeField]
	FormatType _formatType = FormatType.Full;

	public void SetUp(DateTime utcTime)
	{
		var local = DateTimeUtil.ConvertTimeLocal (utcTime);
		string text = string.Empty;
		switch (_formatType) {
		case FormatType.Date:
			text = DateTimeUtil.ToStringYearMonthDay (local);
			break;
		case FormatType.Time:
			text = DateTimeUtil.ToStringHourMinute (local);
			break;
		case FormatType.Full:
			text = DateTimeUtil.ToStringYearMonthDayHourMinute (local);
			break;
		}
		// An empty key leaves the plain formatted date text unchanged.
		if (!string.IsNullOrEmpty (_formatKey)) {
			text = string.Format(Localization.instance.Get(_formatKey), text);
		}
		_label.text = text;
	}
}
