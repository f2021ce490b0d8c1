using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The engine stand-in keeps one world per process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestDataFolder
{
	/// <summary>
	/// The game's saved data (PlayerPrefs, exported files) goes to a folder of the test run's own,
	/// so that tests neither read nor change what the player saved; Resources.Load reads the
	/// game's src/Resources, as in the player.
	/// </summary>
	[ModuleInitializer]
	internal static void Init()
	{
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-test-data-" + Guid.NewGuid().ToString("N")));
		UnityEngine.StandIn.resourcesPath = Path.Combine(GameServerFixture.RepoRoot, "src", "Resources");
	}
}
