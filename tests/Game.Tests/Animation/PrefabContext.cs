/*
 * A test IContext that answers every BeginLoad at once from its prefabs dictionary, keyed by
 * bundle name; the asset name, options and token are ignored. A bundle name that is not in the
 * dictionary gives a faulted operation. Sequence builds the AnimationSequence prefabs that the
 * tests store in that dictionary.
 */
using System.Collections.Generic;
using Beltelio;
using Beltelio.Assets;
using UnityEngine;

/// <summary>Hands out the prefabs it holds, by bundle name, as loaded at once.</summary>
class PrefabContext : IContext
{
	public readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();

	/// <summary>A sequence prefab of the given length in Flux frames (60 a second).</summary>
	public static AnimationSequence Sequence(string name, int length)
	{
		AnimationSequence sequence = new GameObject(name).AddComponent<AnimationSequence>();
		sequence.sequence = sequence.gameObject.AddComponent<Flux.FSequence>();
		sequence.sequence.Length = length;
		// The prefab loops, so SequenceTests can see the controller turn Loop off on its loaded
		// clone.
		sequence.sequence.Loop = true;
		return sequence;
	}

	public Operation<T> BeginLoad<T>(string assetBundleName, string assetName) where T : Object
	{
		Operation<T> op = new Operation<T>();
		Object prefab;
		// The cast throws InvalidCastException if the stored object is not a T.
		if (prefabs.TryGetValue(assetBundleName, out prefab)) op.SetResult((T)prefab);
		else op.SetFaulted();
		return op;
	}

	public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, CancellationToken cancellationToken) where T : Object
	{
		return BeginLoad<T>(assetBundleName, assetName);
	}

	public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, AssetBundleLoadOptions options) where T : Object
	{
		return BeginLoad<T>(assetBundleName, assetName);
	}

	public Operation<T> BeginLoad<T>(string assetBundleName, string assetName, AssetBundleLoadOptions options, CancellationToken cancellationToken) where T : Object
	{
		return BeginLoad<T>(assetBundleName, assetName);
	}

	public void UnloadAssets()
	{
	}

	public void Dispose()
	{
	}
}
