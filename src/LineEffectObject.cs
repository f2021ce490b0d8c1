using UnityEngine;

/// <summary>
/// 線エフェクト制御用
/// </summary>
public class LineEffectObject : Beltelio.Scene.BaseScript {
	/// <summary>
	/// 線
	/// </summary>
	[SerializeField]
	private SpriteAnimationObject[] _lines;
	/// <summary>
	/// 初期化時に再生を行うかどうかのフラグ
	/// </summary>
	[SerializeField]
	private bool _autoPlay = false;
	/// <summary>
	/// 描画順番
	/// </summary>
	[SerializeField]
	private int _depth;
	/// <summary>
	/// 描画順番
	/// </summary>
	public int depth {
		// Setting depth pushes the value to every line, so a line added to _lines later only picks
		// it up on the next assignment.
		get { return _depth; }
		set {
			_depth = value;
			// Lineに渡す
			foreach( SpriteAnimationObject line in _lines ) {
				line.depth = _depth;
			}
		}
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Awake() {
		// Lines start hidden so nothing shows until Play runs, whether from Init with _autoPlay or
		// from a caller.
		base.Awake();
		foreach( SpriteAnimationObject o in _lines ) {
			o.gameObject.SetActive( false );
		}
	}
	/// <summary>
	/// 初期化
	/// </summary>
	public override void Init() {
		base.Init();

		// 自動再生
		if( _autoPlay ) {
			Play();
		}
	}

	/// <summary>
	/// 再生
	/// </summary>
	public void Play() {
		// 描画順更新
		depth = depth;
		// 再生
		foreach( SpriteAnimationObject line in _lines ) {
			// A line must be active again before Play, since Awake and Stop leave it inactive.
			line.gameObject.SetActive( true );
			line.Play();
		}
	}
	/// <summary>
	/// 停止
	/// </summary>
	public void Stop() {
		// Stop only hides the lines; their animations are not told to stop.
		foreach( SpriteAnimationObject o in _lines ) {
			o.gameObject.SetActive( false );
		}
	}

}
