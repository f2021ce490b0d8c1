using UnityEngine;

/// <summary>
/// カメラの表示範囲
/// </summary>
public static class CameraManager
{
	/// <summary>
	/// 画面全体のビューポート
	/// </summary>
	private static readonly Rect _screenRect = new Rect(0.0f, 0.0f, 1.0f, 1.0f);

	/// <summary>
	/// 画面全体の表示範囲
	/// </summary>
	public static Rect GetCameraRect()
	{
		return _screenRect;
	}

	/// <summary>
	/// 画面全体に対する割合で指定した表示範囲（例：幅0.5は画面の左半分）. The viewport is the whole
	/// screen, so the fraction is the rect itself.
	/// </summary>
	public static Rect GetCameraRect(Rect offsetRect)
	{
		return offsetRect;
	}
}
