/*
 * Wraps one Flux sequence cloned from a loaded prefab. LoadSequence fetches it through the context
 * and parents the clone here, Replace runs caller-supplied delegates over its replaceable
 * components, and PlaySequence starts it. Update polls the playhead each frame; once the final
 * frame is reached while a completion is awaited, it stops the sequence and raises onPlayComplete.
 * Pause and Resume clear and restore that wait flag, so a paused sequence never reports
 * completion.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Beltelio.Scene;
using Beltelio.Assets;
using Beltelio.Util;

/// <summary>
/// AnimationSequence制御クラス
/// </summary>
public class AnimationSequenceController : BaseScript
{
	public OnPlayComplete onPlayComplete;

	private AnimationSequence _sequence;
	public AnimationSequence sequence	{ get { return _sequence; } }

	private bool _inLoading = false;
	public bool inLoading	{ get { return _inLoading; } private set { _inLoading = value; } }

	private bool _isReplaced = false;
	public bool isReplaced	{ get { return _isReplaced; } }

	/// <summary>
	/// True only between PlaySequence or Resume and the next completion, stop or pause. Update
	/// reports completion only while it is set.
	/// </summary>
	private bool _waitPlayComplete = false;

	private int _pauseFrame = 0;

	public delegate void OnLoadComplete(bool isSuccess);

	/// <summary>
	/// 置き換えオブジェクトリストの取得
	/// </summary>
	public List<SequenceReplaceObject> GetReplaceObjects()
	{
		// A new list is returned, so callers can modify it without changing the sequence's array.
		// With no sequence loaded the list is empty.
		return ( _sequence != null ) ? new List<SequenceReplaceObject>(_sequence.replaceObjects) : new List<SequenceReplaceObject>();
	}

	/// <summary>
	/// Keeps only the entries whose runtime type is T, in their original order. The list is empty
	/// when nothing is loaded.
	/// </summary>
	public List<T> GetReplaceObjects<T>() where T : SequenceReplaceObject
	{
		List<T> returnList = new List<T>();
		if ( _sequence != null )
		{
			foreach ( SequenceReplaceObject replace in _sequence.replaceObjects )
			{
				if ( replace is T )
				{
					returnList.Add(replace as T);
				}
			}
		}

		return returnList;
	}

	public List<T> GetReplaceComponents<T>() where T : SequenceReplaceComponent
	{
		List<T> returnList = new List<T>();
		if ( _sequence != null )
		{
			foreach ( SequenceReplaceComponent replace in _sequence.replaceComponents )
			{
				if ( replace is T )
				{
					returnList.Add(replace as T);
				}
			}
		}

		return returnList;
	}

	/// <summary>
	/// カメラリストの取得
	/// </summary>
	public List<SequenceCamera> GetCameras()
	{
		return ( _sequence != null ) ? new List<SequenceCamera>(_sequence.cameras) : new List<SequenceCamera>();
	}

	/// <summary>
	/// フォーマット
	/// </summary>
	public override void Format()
	{
		StopSequence();

		base.Format();
	}

	private void Update()
	{
		if ( _sequence != null )
		{
			Flux.FSequence sequence = _sequence.sequence;
			// The last playable frame is Length - 1, e.g. a length of 120 completes once frame 119
			// is reached.
			if ( _waitPlayComplete && ( sequence.GetCurrentFrame() >= ( sequence.Length - 1 ) ) )
			{
				_waitPlayComplete = false;

				StopSequence();

				if ( onPlayComplete != null )
				{
					onPlayComplete();
				}
			}
		}
	}

	/// <summary>
	/// シーケンス再生
	/// </summary>
	public bool PlaySequence()
	{
		if ( _sequence != null )
		{
			// を一旦停止して、再生する
			StopSequence();

			_waitPlayComplete = true;

			_sequence.sequence.Play();

			return true;
		}

		return false;
	}

	/// <summary>
	/// シーケンス停止
	/// </summary>
	public void StopSequence()
	{
		if ( _sequence != null )
		{
			_waitPlayComplete = false;
			_sequence.sequence.Stop();
		}
	}

	/// <summary>
	/// 一時停止
	/// </summary>
	public void Pause()
	{
		if ( _sequence != null && _sequence.sequence.IsPlaying )
		{
			_waitPlayComplete = false;
			_sequence.sequence.Pause();
			// The frame is recorded after pausing, so Resume restarts from the frame actually
			// reached.
			_pauseFrame = _sequence.sequence.GetCurrentFrame();
		}
	}

	/// <summary>
	/// 再開
	/// </summary>
	public void Resume()
	{
		if ( _sequence != null && _sequence.sequence.IsPaused )
		{
			_waitPlayComplete = true;
			_sequence.sequence.Play(_pauseFrame);
		}
	}

	public delegate void OnPlayComplete();

	/// <summary>
	/// シーケンスロード
	/// </summary>
	public void LoadSequence(IContext context, string sequenceName, OnLoadComplete onComplete)
	{
		inLoading = true;

		context.BeginLoad<AnimationSequence>(sequenceName, sequenceName)
			.ContinueWith(op =>
		{
			var prefab = op.Result;

			if ( prefab != null )
			{
				_sequence = ObjectUtil.CloneGameObject(prefab, transform);

				// Looping is turned off so the playhead can reach the last frame that Update waits
				// for. The clone is stopped so it stays idle until PlaySequence.
				_sequence.sequence.Loop = false;
				_sequence.sequence.Stop();
			}

			// inLoading stays true until this continuation runs. The callback reports success by
			// whether a sequence is held.
			inLoading = false;
			onComplete(_sequence != null);
		});
	}

	/// <summary>
	/// カメラ設定
	/// </summary>
	public void CameraSetting(int depth, Rect rect)
	{
		if ( _sequence == null ) { return; }

		foreach ( SequenceCamera sequenceCamera in _sequence.cameras )
		{
			Camera cam = sequenceCamera.camera;
			// Each camera keeps its own offset above the given base, e.g. depth 10 with
			// depthOffset 2 gives 12.
			cam.depth = (float)(depth + sequenceCamera.depthOffset);
			cam.rect = rect;
		}
	}

	/// <summary>
	/// 置き換え処理
	/// </summary>
	public void Replace(ReplaceComponentDelegate[] replaceDelegates)
	{
		// 置き換え処理
		if ( _sequence != null )
		{
			ReplaceInternal(_sequence.replaceComponents, replaceDelegates);
		}
	}

	public delegate bool ReplaceComponentDelegate(SequenceReplaceComponent replace);

	/// <summary>
	/// シーケンスのコンポーネント置き換え
	/// </summary>
	private void ReplaceInternal(SequenceReplaceComponent[] replaceComponents, ReplaceComponentDelegate[] replaceDelegates)
	{
		foreach ( SequenceReplaceComponent replace in replaceComponents )
		{
			foreach ( ReplaceComponentDelegate del in replaceDelegates )
			{
				// The first delegate that claims a component wins; the break skips the remaining
				// delegates for that component.
				if ( del(replace) )
				{
					SequenceComponentBase component = replace.gameObject.GetComponent<SequenceComponentBase>();
					if ( component != null )
					{
						component.OnReplace();
						// Kept so that SetupAllSequenceComponent can later call Setup on every
						// replaced component.
						_sequenceComponents.Add(component);
					}

					break;
				}
			}
		}

		// Set even when no delegate matched, so the group controller runs replacement only once
		// per controller.
		_isReplaced = true;
	}

	#region ReplaceMethod

	/// <summary>
	/// SequenceReplaceComponentの置き換え処理：PlaySoundSEBase生成クラス
	/// </summary>
	public static bool ReplaceComponentPlaySE(SequenceReplaceComponent replace)
	{
		if ( replace is SequenceReplaceComponentPlaySE == false )
		{
			return false;
		}

		SequenceReplaceComponentPlaySE cmp = replace as SequenceReplaceComponentPlaySE;
		PlaySoundSEBase add = null;

		switch ( cmp.playType )
		{
		case SequenceReplaceComponentPlaySE.PlayType.Loop:	add = replace.gameObject.AddComponent<PlaySoundLoopSE>(); break;
		case SequenceReplaceComponentPlaySE.PlayType.Once:	add = replace.gameObject.AddComponent<PlaySoundOneShotSE>(); break;
		}

		if ( add != null )
		{
			add.SetSeId(cmp.seId);
		}

		// The component counts as handled even when playType matched neither case and nothing was
		// added.
		return true;
	}

	#endregion

	#region UncommonFunctions

	public Coroutine WaitFrameFromEnd(int frame)
	{
		return StartCoroutine(CoWaitFrameFromEnd(frame));
	}

	private IEnumerator CoWaitFrameFromEnd(int frame)
	{
		var seq = sequence.sequence;
		if ( seq == null )
		{
			yield break;
		}

		// Counts back from the end, e.g. Length 120 and frame 30 waits until the playhead reaches
		// 90, checking once per rendered frame.
		int targetFrame = seq.Length - frame;
		while( seq.GetCurrentFrame() < targetFrame )
		{
			yield return new WaitForEndOfFrame();
		}
	}

	#endregion

	/// <summary>
	/// Filled by ReplaceInternal; it grows with every successful replacement.
	/// </summary>
	private List<SequenceComponentBase> _sequenceComponents = new List<SequenceComponentBase>();
	public void SetupAllSequenceComponent()
	{
		foreach ( SequenceComponentBase component in _sequenceComponents )
		{
			component.Setup();
		}
	}
}
