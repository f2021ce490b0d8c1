/*
 * Attaches a ball object under the avatar's ball root and moves the ball and its children onto
 * that root's layer.
 */
using Beltelio.Util;
using UnityEngine;

/// <summary>
/// 選手の3Dアバター
/// </summary>
public class PlayerAvatar3D : RenderingAvatar3DBase
{
	[SerializeField]
	private Transform _ballRoot;

	/// <summary>
	/// ボールを足元に付ける
	/// </summary>
	public void AddSoccerBallObject(GameObject ball)
	{
		ObjectUtil.SetParentGameObject(ball, _ballRoot);
		NGUITools.SetLayer(ball, _ballRoot.gameObject.layer);
	}
}
