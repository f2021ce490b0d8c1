using System;
using TapjoyUnity;

/// <summary>
/// Opens the Tapjoy offer wall for the current user.
/// </summary>
public class TapjoyManager
{
	/// <summary>
	/// The placement that the offer-wall link opens.
	/// </summary>
	private const string PLACEMENT_NAME = "offerwall";

	private static TapjoyManager _instance = null;

	protected TapjoyManager()
	{
	}

	public static TapjoyManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new TapjoyManager();
			}
			return _instance;
		}
	}

	/// <summary>
	/// Offers are credited to this user code.
	/// </summary>
	public void SetUserCode(string userCode)
	{
		Tapjoy.SetUserID(userCode);
	}

	/// <summary>
	/// Requests the placement's content and shows it. onError gets a message when the request
	/// fails or there is no content to show.
	/// </summary>
	public void OpenPlacement(Action<string> onError)
	{
		var placement = new TJPlacement(PLACEMENT_NAME);
		placement.RequestContent((p) =>
		{
			if (p.IsContentAvailable())
			{
				p.ShowContent();
			}
			else
			{
				onError(string.Format("tapjoy placement {0}: no content available", p.name));
			}
		}, (p, error) =>
		{
			onError(string.Format("tapjoy placement {0}: {1}", p.name, error));
		});
	}
}
