// Stand-in for the game maker's native URL plug-in, which checks for and opens other apps by their
// URL scheme: here no other app is installed, so none can be opened.
namespace Beltelio.Plugins.UrlOpenHelper
{
	public static class UrlOpenHelper
	{
		public static bool canOpenApplicationUrl(string urlScheme)
		{
			return false;
		}

		public static void openApplicationUrl(string url)
		{
		}
	}
}
