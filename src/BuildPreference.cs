/// <summary>
/// The settings the build writes for the game to read at run time. The app's version is the
/// program's own version (Version in src/Game.csproj).
/// </summary>
public class BuildPreference
{
	public string bundleVersion
	{
		get { return typeof(BuildPreference).Assembly.GetName().Version.ToString(3); }
	}
}
