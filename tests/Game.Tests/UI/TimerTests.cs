/*
 * Checks AutoUpdatablePhysicalDisplay. On each interval it calls two delegates for the current
 * value and the time until full, then refreshes a number label and an hours and minutes pair. Once
 * the value is full, the remaining time is hidden.
 */
using System;
using Cyvarix;
using UnityEngine;
using Xunit;

public class TimerTests
{
	[Fact]
	public void PhysicalDisplayCountsTheRecoveryTimeDownAndHidesItWhenFull()
	{
		StandIn.Reset();
		AutoUpdatablePhysicalDisplay display = StandIn.LoadFirstLevel("AutoUpdatablePhysicalDisplay").GetComponent<AutoUpdatablePhysicalDisplay>();
		Prefab.Set(display, "_interval", 1f);
		NumberImage physicalNumber = Prefab.Child(Prefab.Child(display, "_physicalDisplay"), "_physicalNumber").GetComponent<NumberImage>();
		BlinkColonRemainingTimeInfo remaining = Prefab.Child(display, "_remainingTime").GetComponent<BlinkColonRemainingTimeInfo>();
		UILabel hours = Prefab.Child(remaining, "_beforeColon").GetComponent<UILabel>();
		UILabel minutes = Prefab.Child(remaining, "_afterColon").GetComponent<UILabel>();
		int physical = 40;
		TimeSpan untilFull = new TimeSpan(2, 10, 0);

		// The delegates are called again on each refresh, so changing the captured locals below
		// changes what is shown.
		display.SetUp(100, () => physical, () => untilFull);
		Assert.Equal("40/100", physicalNumber.text);
		Assert.Equal("02", hours.text);
		Assert.Equal("10", minutes.text);

		// Nothing changes before the next refresh, one second later.
		physical = 41;
		untilFull = new TimeSpan(1, 59, 30);
		// Twenty-five steps do not reach the 1-second interval, so the minutes still read 10.
		StandIn.RunUntil(() => false, 25);
		Assert.Equal("10", minutes.text);
		// After the refresh, 1 h 59 min 30 s shows as 02 and 00, which rounds it up to the whole
		// minute.
		Assert.True(StandIn.RunUntil(() => minutes.text == "00", 10));
		Assert.Equal("02", hours.text);
		Assert.Equal("41/100", physicalNumber.text);

		physical = 100;
		// At 100 of 100, the remaining time is hidden by the next refresh.
		Assert.True(StandIn.RunUntil(() => !remaining.gameObject.activeSelf, 31));
		Assert.Equal("100/100", physicalNumber.text);
	}
}
