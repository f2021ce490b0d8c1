/*
 * Checks AssetBundleImage and AssetBundleAtlas against a temporary bundle folder that holds only
 * an empty emblem_01.png under emblem. The image loads its texture and calls back. The atlas,
 * whose bundle is absent, still calls back, keeps its atlas's replacement and logs
 * MissingAssetBundle. Console output goes to _log during each test and is restored in Dispose,
 * which also deletes the folder and puts the old local path back.
 */
using System;
using System.IO;
using Beltelio.Assets;
using UnityEngine;
using Xunit;

/// <summary>Components that swap in assets from bundles kept in the local bundle folder.</summary>
public class AssetBundleComponentTests : IDisposable
{
	readonly string _oldPath = AssetBundleManager.localPath;
	readonly StringWriter _log = new StringWriter();
	readonly TextWriter _console = Console.Out;

	public AssetBundleComponentTests()
	{
		StandIn.Reset();
		string folder = Path.Combine(Path.GetTempPath(), "bundles-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(folder, "emblem"));
		// The file has no bytes; the test checks only the loaded texture's name.
		File.WriteAllBytes(Path.Combine(folder, "emblem", "emblem_01.png"), new byte[0]);
		AssetBundleManager.localPath = folder;
		Console.SetOut(_log);
	}

	public void Dispose()
	{
		Console.SetOut(_console);
		Directory.Delete(AssetBundleManager.localPath, true);
		AssetBundleManager.localPath = _oldPath;
	}

	[Fact]
	public void AnImageLoadsItsTextureFromTheBundleAndCallsBack()
	{
		AssetBundleImage image = new GameObject("image").AddComponent<AssetBundleImage>();
		UITexture texture = new GameObject("texture").AddComponent<UITexture>();
		// Fills the component's _texture field with the UITexture that the asserts read.
		Prefab.Set(image, "_texture", texture);
		bool called = false;

		image.Setup("emblem", "emblem_01");
		image.Load(AssetBundleManager.GetContext(), () => called = true);

		Assert.True(called);
		Assert.Equal("emblem_01", texture.mainTexture.name);
	}

	[Fact]
	public void AnAtlasWhoseBundleIsMissingReportsItCallsBackAndKeepsItsReplacement()
	{
		AssetBundleAtlas abAtlas = new GameObject("abAtlas").AddComponent<AssetBundleAtlas>();
		UIAtlas atlas = new GameObject("atlas").AddComponent<UIAtlas>();
		UIAtlas before = new GameObject("before").AddComponent<UIAtlas>();
		atlas.replacement = before;
		Prefab.Set(abAtlas, "_atlas", atlas);
		bool called = false;

		abAtlas.Setup("team_atlas", "team_atlas", true);
		abAtlas.Load(AssetBundleManager.GetContext(), () => called = true);

		Assert.True(called);
		// The missing bundle leaves the earlier replacement in place rather than clearing it.
		Assert.Same(before, atlas.replacement);
		Assert.Contains("MissingAssetBundle", _log.ToString());
	}
}
