using Beltelio;
using UnityEngine;

/// <summary>
/// A still picture of an avatar, rendered by the RenderManager into a texture.
/// </summary>
public class AvatarIcon : Beltelio.Scene.BaseScript
{
	[SerializeField]
	private UITexture _texture;

	/// <summary>
	/// Key of the render in progress; null when none is.
	/// </summary>
	private string _renderKey;

	/// <summary>
	/// Renders the head coach in the pose of the animation at normalizedTime.
	/// </summary>
	public void SetUpAsHeadCoach(HeadCoachAvatar3DData headCoachAvatarData, int animationHashId, float normalizedTime)
	{
		Clear();
		var setting = new RenderAvatarIcon.Setting();
		setting.animationHashId = animationHashId;
		setting.time = normalizedTime;
		_renderKey = Singleton<RenderManager>.Instance.RenderForAvatarIcon(OnRenderComplete, headCoachAvatarData, setting);
	}

	private void OnRenderComplete(RenderTexture texture)
	{
		_renderKey = null;
		_texture.mainTexture = texture;
	}

	/// <summary>
	/// Cancels a render in progress and drops the picture.
	/// </summary>
	public void Clear()
	{
		if (_renderKey != null) {
			Singleton<RenderManager>.Instance.CancelRender(_renderKey);
			_renderKey = null;
		}
		_texture.mainTexture = null;
	}
}
