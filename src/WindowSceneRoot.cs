using System.Collections;
using UnityEngine;

/// <summary>
/// A window opened over a screen with SceneManager.AddScene. Closing it runs OnClose and removes
/// it again; the screen under it stays.
/// </summary>
public class WindowSceneRoot : SceneRoot
{
	public override void StartScene()
	{
		base.StartScene();
		OnPopupCompleted();
	}

	/// <summary>
	/// Called once the window is shown.
	/// </summary>
	protected virtual void OnPopupCompleted()
	{
	}

	/// <summary>
	/// Closes the window after delay seconds.
	/// </summary>
	public void Close(float delay = 0f)
	{
		StartCoroutine(CoClose(delay));
	}

	private IEnumerator CoClose(float delay)
	{
		if (delay > 0f)
		{
			yield return new WaitForSeconds(delay);
		}

		OnClose();
		SceneManager.Instance.RemoveScene(GetType());
	}

	/// <summary>
	/// Called when the window closes, before it is removed.
	/// </summary>
	protected virtual void OnClose()
	{
	}

	/// <summary>
	/// The back key asks the window to close; returns whether it did. A window closes this way
	/// only when it says so.
	/// </summary>
	public virtual bool TryClose()
	{
		return false;
	}

	public override void OnAndroidButton()
	{
		TryClose();
	}
}
