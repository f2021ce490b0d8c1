/*
 * Selects the environment. The default value 0 is Sandbox.
 */
using mscorlib = System;
using system = System;
using com.adjust.sdk;

namespace com.adjust.sdk {
	public enum AdjustEnvironment
	{
		Sandbox    	= 0,
		Production 	= 1
	};
}
