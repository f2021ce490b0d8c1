using Beltelio.Scene;
using UnityEngine;

/// <summary>
/// 星アイコン
/// </summary>
public class GameItemStarIcon : BaseScript
{
	/// <summary>
	/// 星のSprite
	/// </summary>
	[SerializeField] private UISprite _starSprite;
    
	/// <summary>
	/// 引数の階層情報を変更し、
	/// 自身の階層に１を足した値を返す。
	/// </summary>
	/// <param name="depth">変更後の階層</param>
	/// <returns>変更後の階層に1を足した値</returns>
	public int SetDepth(int depth)
	{
		_starSprite.depth = depth;
		
		// The returned value is the next free depth, for anything drawn above the star.
		return depth + 1;
	}
}
