using UnityEngine;

/// <summary>
/// The header and the navigation bar shared by the screens. It is loaded together with every
/// screen that shows one of them, and set up by that screen when it starts.
/// </summary>
public class CommonScene : SceneRoot
{
	public enum HeaderType
	{
		None,
		Default,
	}

	public enum NaviType
	{
		None,
		NaviWithBack,
	}

	public enum NaviTab
	{
		None,
		Club,
	}

	public HeaderType headerType { get; private set; }

	public NaviType naviType { get; private set; }

	public NaviTab naviTab { get; private set; }

	public void SetUp(HeaderType headerType, NaviType naviType, NaviTab naviTab)
	{
		this.headerType = headerType;
		this.naviType = naviType;
		this.naviTab = naviTab;
		Debug.Log("header " + headerType + ", navi " + naviType + ", tab " + naviTab);
	}

	/// <summary>
	/// The navigation bar's back button hands the press to the main scene under it.
	/// </summary>
	public void OnClickBackButton()
	{
		var mainScene = SceneManager.Instance.GetCurrentMainScene() as SceneRoot;
		if (mainScene != null)
		{
			mainScene.OnGlobalNaviBack();
		}
	}
}
