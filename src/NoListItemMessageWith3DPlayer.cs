using UnityEngine;

/// <summary>
/// What an empty list shows: a message beside the user's player in 3D.
/// </summary>
public class NoListItemMessageWith3DPlayer : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private UILabel _messageLabel;

	/// <summary>
	/// Where the player stands.
	/// </summary>
	[SerializeField]
	private Transform _playerRoot;

	/// <summary>
	/// Makes ready the player that ShowWithMessage shows.
	/// </summary>
	public void SetUp()
	{
	}

	/// <summary>
	/// Lets go of the player that SetUp made ready.
	/// </summary>
	public void Release()
	{
	}

	public void ShowWithMessage(string message)
	{
		_messageLabel.text = message;
		_messageLabel.gameObject.SetActive(true);
		_playerRoot.gameObject.SetActive(true);
	}

	public void Hide()
	{
		_messageLabel.gameObject.SetActive(false);
		_playerRoot.gameObject.SetActive(false);
	}
}
