/*
 * Measures the time elapsed since the stored moment, negative while it still lies ahead.
 */
using System;
using UnityEngine;

public class CountUpTimeObjectBase : TimeObjectBase
{
	public override TimeSpan GetTimeSpan (DateTime time)
	{
		return time - _time;
	}
}
