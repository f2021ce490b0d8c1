namespace Beltelio.Build
{
	/// <summary>
	/// Common base of the preference sets that the build settings hold for each suite.
	/// </summary>
	public interface ISuitePreference
	{
	}
}
