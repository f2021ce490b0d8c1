using Cyvarix.Models.Data;

/// <summary>
/// The news the user is told about: the server's current news info, kept from the home screen's
/// reply so that unread badges are current when the page draws.
/// </summary>
public class NewsReadData
{
	private NewsInfoData _currentNewsInfo;

	public NewsInfoData currentNewsInfo
	{
		get { return _currentNewsInfo; }
	}

	public void SetCurrentNewsInfoData(NewsInfoData newsInfo)
	{
		_currentNewsInfo = newsInfo;
	}
}
