// The start: does the Unity player's part and no more. It points the engine stand-in at the
// game's resources (and the asset bundles shipped among them), loads the first level and runs
// frames until the first screen has started, a system message stops the boot, or a frame limit.
using System;
using System.IO;
using Beltelio.Assets;
using UnityEngine;

public static class Program
{
	private const string FirstLevel = "TitleScene";
	private const string FirstScreen = "TeamMemberWishListScene";
	private const int DefaultMaxFrames = 3000;

	public static int Main(string[] args)
	{
		int maxFrames = args.Length > 0 ? int.Parse(args[0]) : DefaultMaxFrames;

		string resources = FindResources();
		StandIn.resourcesPath = resources;
		AssetBundleManager.localPath = Path.Combine(resources, "AssetBundles");
		StandIn.LoadFirstLevel(FirstLevel);

		// Replies come from another process, so frames are paced a little to give them time.
		StandIn.RunUntil(() =>
		{
			System.Threading.Thread.Sleep(1);
			return FirstScreenStarted() || SystemMessageManager.Instance.currentDialog != null;
		}, maxFrames);

		if (FirstScreenStarted())
		{
			Console.WriteLine(FirstScreen + " started");
			return 0;
		}

		var dialog = SystemMessageManager.Instance.currentDialog;
		Console.WriteLine(dialog != null
			? "stopped at a system message: " + dialog.title + ": " + dialog.message
			: FirstScreen + " did not start within " + maxFrames + " frames");
		return 1;
	}

	private static bool FirstScreenStarted()
	{
		var manager = SceneManager.Instance;
		return manager.currentMainScene != null && manager.currentMainScene.Name == FirstScreen && !manager.isChanging;
	}

	// src/Resources, looked for from the working folder and from the program's folder upwards.
	private static string FindResources()
	{
		foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
		{
			for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
			{
				var path = Path.Combine(dir.FullName, "src", "Resources");
				if (Directory.Exists(path))
				{
					return path;
				}
			}
		}

		throw new DirectoryNotFoundException("src/Resources not found above " + Directory.GetCurrentDirectory());
	}
}
