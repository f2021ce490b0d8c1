/*
 * Holds serialized header-title and navigation settings for a page, with no behaviour.
 */
using UnityEngine;

public class AssetBundlePage : MonoBehaviour
{
	public enum NaviType
	{
		Back,
		BackWithNavi,
	}

	public bool useHeaderTitle = false;
	public NaviType naviType = NaviType.BackWithNavi;
	public string headerTitle = string.Empty;
}
