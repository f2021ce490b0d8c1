namespace Beltelio.Util
{
	/// <summary>
	/// What the game knows about the store the build comes from.
	/// </summary>
	public static class StoreUtil
	{
		/// <summary>
		/// True while the running build is the one under App Store review (the bootstrap reply's
		/// apple_guard_version): features the review must not see stay hidden.
		/// </summary>
		public static bool isAppleGuard { get; set; }
	}
}
