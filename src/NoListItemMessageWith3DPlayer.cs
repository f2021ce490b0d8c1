using Beltelio;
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

	private PlayerAvatar3D _player;

	/// <summary>
	/// Takes the player that ShowWithMessage shows from the pool.
	/// </summary>
	public void SetUp()
	{
		_player = Singleton<PoolingManager>.Instance.GetPoolingObject<PlayerAvatar3D>();
		_player.transform.parent = _playerRoot;
		_player.transform.localPosition = Vector3.zero;
	}

	/// <summary>
	/// Hands the player that SetUp took back to the pool.
	/// </summary>
	public void Release()
	{
		if (_player != null)
		{
			Singleton<PoolingManager>.Instance.ReleasePoolingAvatar(_player);
			_player = null;
		}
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
