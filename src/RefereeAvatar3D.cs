using UnityEngine;

/// <summary>
/// 審判の3Dアバター
/// </summary>
public class RefereeAvatar3D : AnimatorObject
{
	[SerializeField]	private GameObject _redCard;
	[SerializeField]	private GameObject _yellowCard;

	/// <summary>
	/// レッドカードを持たせる
	/// </summary>
	public void UseRedCard(bool use)
	{
		_redCard.SetActive(use);
	}

	/// <summary>
	/// イエローカードを持たせる
	/// </summary>
	public void UseYellowCard(bool use)
	{
		_yellowCard.SetActive(use);
	}
}
