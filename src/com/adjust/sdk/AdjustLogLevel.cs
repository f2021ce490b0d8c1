/*
 * Log levels valued 1 to 6 from Verbose to Assert, so they compare in that order.
 */
using mscorlib = System;
using system = System;
using com.adjust.sdk;

namespace com.adjust.sdk {
	public enum AdjustLogLevel
	{
		Verbose    = 1,
		Debug      = 2,
		Info       = 3,
		Warn       = 4,
		Error      = 5,
		Assert     = 6
	};
}
