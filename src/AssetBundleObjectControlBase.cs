/*
 * Holds a string key; this MonoBehaviour has no behaviour of its own.
 */
using UnityEngine;

public class AssetBundleObjectControlBase : MonoBehaviour
{
	public string key;
}
