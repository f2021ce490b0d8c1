/*
 * Checks that the introduction view loads its newspaper image and its background from asset
 * bundles on disk and then calls back. Each test points AssetBundleManager.localPath at a
 * temporary folder, writes the bundle files it needs, adds the ScreensTestNewspaper level and runs
 * at most 100 frames for the completion callback. xUnit disposes the test class after each test;
 * Dispose then restores the path and deletes the folder.
 */
using System;
using System.IO;
using Beltelio.Assets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Screens
{
	// An introduction whose newspaper is the image "paper_01" of the bundle "intro_paper".
	public class ScreensTestNewspaper : IntroductionNewspaperViewControllerBase
	{
		/// <summary>
		/// Public so that Load can set the bundle name on the loaded view before loading starts.
		/// </summary>
		public string assetBundleName = "intro_paper";

		protected override string GetAssetBundleName()
		{
			return assetBundleName;
		}

		protected override string GetAssetName()
		{
			return "paper_01";
		}
	}

	public class IntroductionNewspaperTests : IDisposable
	{
		private readonly string _localPathBefore = AssetBundleManager.localPath;
		/// <summary>
		/// A new GUID per instance, and xUnit makes one instance per test, so tests never share
		/// bundle files.
		/// </summary>
		private readonly string _bundles = Path.Combine(Path.GetTempPath(), "screens-bundles-" + Guid.NewGuid().ToString("N"));

		private static void Image(string folder, string bundle, string asset)
		{
			Directory.CreateDirectory(Path.Combine(folder, bundle));
			// Writes a four-byte file named after the asset with a .png extension into
			// folder/bundle.
			File.WriteAllBytes(Path.Combine(folder, bundle, asset + ".png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
		}

		private ScreensTestNewspaper Load(string assetBundleName, out bool completed)
		{
			StandIn.Reset();
			AssetBundleManager.localPath = _bundles;
			Application.LoadLevelAdditiveAsync("ScreensTestNewspaper");
			// FindObjectsOfTypeAll also finds inactive objects, so the view is found by type
			// whatever its active state.
			var view = (ScreensTestNewspaper)Resources.FindObjectsOfTypeAll(typeof(ScreensTestNewspaper))[0];
			view.assetBundleName = assetBundleName;
			bool done = false;
			view.LoadRequiredAssetBundle(AssetBundleManager.GetContext(), () => done = true);
			StandIn.RunUntil(() => done, 100);
			// completed stays false if the callback did not come within 100 frames, and the tests
			// assert on it.
			completed = done;
			return view;
		}

		[Fact]
		public void NewspaperAndBackgroundLoadFromTheirBundlesThenItCompletes()
		{
			Image(_bundles, "intro_paper", "paper_01");
			Image(_bundles, "tutorial_introduction_bg_00005", "tutorial_introduction_bg_00005");
			bool completed;
			var view = Load("intro_paper", out completed);

			Assert.True(completed);
			// The newspaper texture comes first among the view's parts, the background second.
			var textures = view.GetComponentsInChildren<UITexture>(true);
			Assert.Equal("paper_01", textures[0].mainTexture.name);
			Assert.Equal("tutorial_introduction_bg_00005", textures[1].mainTexture.name);
		}

		[Fact]
		public void MissingImagesStillComplete()
		{
			bool completed;
			// No files are written here, so both images are missing; the callback must still come.
			Load("intro_paper", out completed);
			Assert.True(completed);
		}

		public void Dispose()
		{
			AssetBundleManager.localPath = _localPathBefore;
			if (Directory.Exists(_bundles))
			{
				Directory.Delete(_bundles, true);
			}
		}
	}
}
