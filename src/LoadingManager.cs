using System;

/// <summary>
/// The loading indicators: the loading mark, the transition cover shown while screens change,
/// and the short transition cover.
/// </summary>
public class LoadingManager : Beltelio.Singleton<LoadingManager>
{
	public bool isLoadingDisplayed { get; private set; }

	public bool isTransitionLoadingDisplayed { get; private set; }

	public bool isShortTransitionLoadingDisplayed { get; private set; }

	public void DisplayLoading()
	{
		isLoadingDisplayed = true;
	}

	public void HideLoading()
	{
		isLoadingDisplayed = false;
	}

	public void DisplayTransitionLoading()
	{
		isTransitionLoadingDisplayed = true;
	}

	public void HideTransitionLoading()
	{
		isTransitionLoadingDisplayed = false;
	}

	/// <summary>
	/// Covers the screen, then calls onComplete, so that what is under the cover can change.
	/// </summary>
	public void DisplayShortTransitionLoading(Action onComplete)
	{
		isShortTransitionLoadingDisplayed = true;

		if (onComplete != null)
		{
			onComplete();
		}
	}

	public void HideShortTransitionLoading()
	{
		isShortTransitionLoadingDisplayed = false;
	}
}
