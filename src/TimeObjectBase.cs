/*
 * Holds a reference time set by SetTime and a saved span, and subclasses decide the direction. The
 * IsUpdateBy methods compare floored totals to detect crossing a whole second or minute.
 */
using System;
using UnityEngine;
using Beltelio;
using Beltelio.Util;

public abstract class TimeObjectBase : Beltelio.Scene.BaseScript
{
	protected DateTime _time                = DateTime.MinValue;
	/// <summary>
	/// The MinValue default makes the first comparison against any real span report a change.
	/// </summary>
	protected TimeSpan _timeSpan            = TimeSpan.MinValue;

	public virtual void SetTime(DateTime time)
	{
		_time = time;
	}

	public abstract TimeSpan GetTimeSpan(DateTime time);

	public void SaveTimeSpan(TimeSpan span)
	{
		_timeSpan = span;
	}

	public TimeSpan GetNowTimeSpan()
	{
		return GetTimeSpan(DateTimeUtil.Now);
	}

	/// <summary>
	/// Seconds単位がMath.FloorしてSpanの秒が変わっているか
	/// </summary>
	public bool IsUpdateBySeconds(TimeSpan span)
	{
		return !(Math.Floor(_timeSpan.TotalSeconds) == Math.Floor(span.TotalSeconds));
	}

	/// <summary>
	/// Minutes単位がMath.FloorしてSpanの分が変わっているか
	/// </summary>
	public bool IsUpdateByMinutes(TimeSpan span)
	{
		// A saved 59.9 s against a new 60.1 s floors to 0 and 1 minutes, so this returns true.
		return !(Math.Floor(_timeSpan.TotalMinutes) == Math.Floor(span.TotalMinutes));
	}
}
