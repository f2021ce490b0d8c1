/*
 * Measures the time left until the stored moment, going negative once it passes.
 */
using System;
using UnityEngine;

public class CountDownTimeObjectBase : TimeObjectBase
{
	public override TimeSpan GetTimeSpan (DateTime time)
	{
		return _time - time;
	}
}
