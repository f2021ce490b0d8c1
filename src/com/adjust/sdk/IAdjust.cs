/*
 * Interface with the calls an implementation must supply: enable state, offline mode, lifecycle
 * pause and resume, starting with a config, and event tracking.
 */
using mscorlib = System;
using system = System;
using com.adjust.sdk;

namespace com.adjust.sdk {
	public interface IAdjust
	{
		bool isEnabled();
		void onPause();
		void onResume();
		void setEnabled(bool enabled);
		void setOfflineMode(bool enabled);
		void start(AdjustConfig adjustConfig);
		void trackEvent(AdjustEvent adjustEvent);
	}
}
