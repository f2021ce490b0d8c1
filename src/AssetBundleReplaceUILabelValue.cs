using UnityEngine;

/// <summary>
/// UILabel
/// </summary>
public class AssetBundleReplaceUILabelValue : AssetBundleReplaceValueBase
{
}
