/*
 * Manages a named cache of AnimationSequenceController children and plays a list of them back to
 * back. CoLoadSequence creates and loads controllers for names not yet cached, UnloadSequence
 * destroys the rest, and Play queues names that PlayNextSequence pops one by one. Each chosen
 * controller is replaced through GetReplaceDelegates, moved under this transform while the
 * previous one returns to the cache root, and started. Its completion callback drives the next pop
 * until the queue is empty and onPlayComplete fires. Subclasses supply the object replacement and
 * RemoveAll.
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
public abstract class AnimationSequenceGroupController : BaseScript
{
	/// <summary>
	/// This viewport rectangle is used for the cameras only when _useOffset is set; the default
	/// covers the whole screen.
	/// </summary>
	[SerializeField]	private Rect _offsetRect = new Rect(0.0f, 0.0f, 1.0f, 1.0f);
	[SerializeField]	private bool _useOffset = false;

	// カメラ設定（デフォルト：DefaultUI、オフセット：1）
	[SerializeField]	private CameraType _baseCameraType = CameraType.DefaultUI;
	[SerializeField]	private int _offsetDepth = 1;

	/// <summary>
	/// Idle controllers are parented here; only the current one sits under this transform.
	/// </summary>
	[SerializeField]	private Transform _cacheRoot;
	protected Transform cacheRoot	{ get { return _cacheRoot; } }

	/// <summary>
	/// Maps each sequence name to its controller. An entry exists from the moment loading starts.
	/// </summary>
	private Dictionary<string, AnimationSequenceController> _dictSequenceController = new Dictionary<string, AnimationSequenceController>();

	private AnimationSequenceController _currentSequenceController = null;
	public AnimationSequenceController currentSequenceController	{ get { return _currentSequenceController; } }

	/// <summary>
	/// シーケンス再生タイプ
	/// </summary>
	public enum PlaySequenceType
	{
		Normal,
		Loop
	}

	public delegate void OnLoadComplete();
	public delegate void OnPlayComplete();

	public OnPlayComplete onPlayComplete;

	/// <summary>
	/// Shares the list passed to Play, so playback removes names from the caller's own list.
	/// </summary>
	private List<string> _playSequenceNames;
	public int playSequenceLength	{ get; private set; }
	/// <summary>
	/// Starts at -1 and counts every popped name, including skipped ones.
	/// </summary>
	public int playSequenceIndex	{ get; private set; }
	
	private bool _inLoading;
	public bool inLoading	{ get { return _inLoading; } private set { _inLoading = value; } }

	/// <summary>
	/// 部品置き換え
	/// </summary>
	protected abstract void Replace(List<SequenceReplaceObject> replaceObjects);

	/// <summary>
	/// The default empty array claims no component, so Replace only marks the controller as
	/// replaced.
	/// </summary>
	protected virtual AnimationSequenceController.ReplaceComponentDelegate[] GetReplaceDelegates()
	{
		return new AnimationSequenceController.ReplaceComponentDelegate[0];
	}

	/// <summary>
	/// すべて破棄
	/// </summary>
	public abstract void RemoveAll();

	#region LoadingAndPlayAndStopMethod

	/// <summary>
	/// シーケンスローディング
	/// </summary>
	protected IEnumerator CoLoadSequence(IContext context, List<string> sequenceNames)
	{
		inLoading = true;

		List<string> loadSequenceNames = new List<string>();
		foreach ( string sequenceName in sequenceNames )
		{
			// シーケンスがまだ存在しなかったらロード
			if ( _dictSequenceController.ContainsKey(sequenceName) == false )
			{
				// The entry is added before loading, so a name that repeats in the list or is
				// already cached is loaded only once, e.g. [A, B, A] with A cached loads only B.
				GameObject go = new GameObject(sequenceName + "Controller");
				go.transform.parent = _cacheRoot;
				_dictSequenceController.Add(sequenceName, go.AddComponent<AnimationSequenceController>());

				loadSequenceNames.Add(sequenceName);
			}
		}

		// Each callback decrements this whether or not its load succeeded, so the wait below ends
		// even when a load fails.
		int loadCount = loadSequenceNames.Count;
		foreach ( string sequenceName in loadSequenceNames )
		{
			AnimationSequenceController controller = _dictSequenceController[sequenceName];
			controller.LoadSequence(context, sequenceName, isSuccess =>
			{
				--loadCount;
			});

			// Starts one load per frame.
			yield return 0;
		}

		while ( 0 < loadCount )
		{
			yield return 0;
		}

		inLoading = false;
	}

	/// <summary>
	/// 指定したもの以外をアンロード
	/// </summary>
	protected void UnloadSequence(List<string> excludeSequenceNames)
	{
		// アンロードするSequence名リスト取得
		List<string> unloadSequenceNames = new List<string>();
		// Names are gathered first because removing from the dictionary while enumerating its keys
		// would throw.
		foreach ( string sequenceName in _dictSequenceController.Keys )
		{
			if ( excludeSequenceNames.Contains(sequenceName) == false )
			{
				unloadSequenceNames.Add(sequenceName);
			}
		}

		// アンロードSequenceがあったら削除（不要になったもの）
		foreach ( string sequenceName in unloadSequenceNames )
		{
			AnimationSequenceController controller = _dictSequenceController[sequenceName];
			if ( controller != null )
			{
				Destroy(controller.gameObject);
			}

			_dictSequenceController.Remove(sequenceName);
		}
	}

	#endregion

	#region PlayAndStop

	/// <summary>
	/// カメラ設定
	/// </summary>
	protected void CameraSetting()
	{
		Rect rect = _useOffset ? CameraManager.GetCameraRect(_offsetRect) : CameraManager.GetCameraRect();
		int baseDepth = baseCameraDepth;
		CameraSetting(rect, baseDepth);
	}

	/// <summary>
	/// Every cached controller, current or idle, gets the same rect and base depth.
	/// </summary>
	protected virtual void CameraSetting(Rect rect, int baseDepth)
	{
		foreach ( var controller in _dictSequenceController.Values )
		{
			controller.CameraSetting(baseCameraDepth, rect);
		}
	}

	/// <summary>
	/// シーケンスを変更する
	/// </summary>
	private void ChangeCurrentSequence(string sequenceName)
	{
		// The previous sequence is stopped, sent back to the cache root and cleared through
		// RemoveAll before the new one is set up.
		FormatCurrentSequence();

		if ( _dictSequenceController.ContainsKey(sequenceName) )
		{
			_currentSequenceController = _dictSequenceController[sequenceName];

			_currentSequenceController.SetupAllSequenceComponent();

			// Subclasses receive a copy of the placeholder list and substitute real objects into
			// it.
			Replace(_currentSequenceController.GetReplaceObjects());

			ObjectUtil.SetParentGameObject(_currentSequenceController.gameObject, transform);
		}
		else
		{
			Debug.LogError("no change sequence");
			_currentSequenceController = null;
		}
	}

	public void FormatCurrentSequence()
	{
		if ( _currentSequenceController != null )
		{
			_currentSequenceController.StopSequence();
			_currentSequenceController.transform.parent = _cacheRoot;

			RemoveAll();

			_currentSequenceController = null;
		}
	}

	/// <summary>
	/// 指定のシーケンスを再生
	/// </summary>
	public void Play(List<string> sequenceNames)
	{
		_playSequenceNames = sequenceNames;
		playSequenceLength = ( _playSequenceNames != null ) ? _playSequenceNames.Count : 0;
		playSequenceIndex = -1;

		// A null list plays nothing and never raises onPlayComplete.
		if ( _playSequenceNames != null )
		{
			PlayNextSequence();
		}
	}

	/// <summary>
	/// シーケンス再生
	/// </summary>
	protected virtual bool PlayCurrentSequence(AnimationSequenceController sequenceController)
	{
		if ( sequenceController != null )
		{
			// を一旦停止して、再生する
			StopCurrentSequence();

			// StopCurrentSequence above removes the handler from this controller when it is
			// already current, so adding it here leaves a single subscription.
			sequenceController.onPlayComplete += new AnimationSequenceController.OnPlayComplete(OnPlayCompleteSequence);

			return sequenceController.PlaySequence();
		}

		return false;
	}

	/// <summary>
	/// シーケンス停止
	/// </summary>
	private void StopCurrentSequence()
	{
		if ( _currentSequenceController != null )
		{
			// Removing a freshly created delegate works because delegates for the same method and
			// target compare equal.
			_currentSequenceController.onPlayComplete -= new AnimationSequenceController.OnPlayComplete(OnPlayCompleteSequence);
			_currentSequenceController.StopSequence();
		}
	}

	private void StopAllSequence()
	{
		foreach ( AnimationSequenceController controller in _dictSequenceController.Values )
		{
			controller.StopSequence();
		}
	}

	/// <summary>
	/// Chains playback: each controller's completion pops the next name.
	/// </summary>
	private void OnPlayCompleteSequence()
	{
		PlayNextSequence();
	}

	private void PlayNextSequence()
	{
		// Names without a controller, or whose playback does not start, are skipped and the loop
		// moves on. It returns as soon as one sequence starts.
		while ( 0 < _playSequenceNames.Count )
		{
			string nextSequenceName = _playSequenceNames[0];
			Debug.Log("PlaySequence:" + nextSequenceName);
			_playSequenceNames.RemoveAt(0);
			playSequenceIndex++;

			// Playのが無いモノは飛ばす
			if ( _dictSequenceController.ContainsKey(nextSequenceName) )
			{
				AnimationSequenceController c = _dictSequenceController[nextSequenceName];
				if ( c.isReplaced == false )
				{
					// Replacement runs once per controller; isReplaced stops later plays from
					// repeating it.
					c.Replace(GetReplaceDelegates());
				}

				// 起動は元のシーケンスを削除して、未使用状態から使用状態へシーケンスを配置する
				ChangeCurrentSequence(nextSequenceName);

				if ( PlayCurrentSequence(_currentSequenceController) )
				{
					return;
				}
			}
		}

		// Reached when the queue is used up, e.g. [A, missing] pops A, then on A's completion
		// skips the missing name and ends here.
		StopCurrentSequence();

		if ( onPlayComplete != null )
		{
			onPlayComplete();
		}
	}

	/// <summary>
	/// 一時停止
	/// </summary>
	public void Pause()
	{
		if ( _currentSequenceController != null )
		{
			_currentSequenceController.Pause();
		}
	}

	/// <summary>
	/// 再開
	/// </summary>
	public void Resume()
	{
		if ( _currentSequenceController != null )
		{
			_currentSequenceController.Resume();
		}
	}

	#endregion

	#region ReplaceMethod

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceObject(SequenceReplaceObject replace)
	{
		// Without a substitute, the timeline is owned by the placeholder itself.
		if ( replace.fTimeline != null )
		{
			replace.GetAnimator();
			replace.fTimeline.SetOwner(replace.transform);
		}
	}

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceObject(GameObject go, SequenceReplaceObject replace)
	{
		if ( go != null )
		{
			Transform t = replace.transform;
			// The placeholder's transform is reset before the substitute is attached to it and
			// given the placeholder's layer.
			ObjectUtil.InitTransform(t);
			ObjectUtil.SetParentGameObject(go, t);
			NGUITools.SetLayer(go, replace.gameObject.layer);

			// SequenceReplaceObjectに格納している FTimeline0Component はSequenceController.Replaceで置き換え
			if ( replace.fTimeline != null )
			{
				// The timeline now drives the substitute instead of the placeholder.
				replace.fTimeline.SetOwner(go.transform);

				// ReplaceObjectのAnimatorを無効にしないと二重で呼ばれちゃう
				replace.GetAnimator().enabled = false;
			}
		}
		else
		{
			// A null substitute falls back to keeping the placeholder.
			ReplaceObject(replace);
		}
	}

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceAnimatorObject(AnimatorObject animatorObject, SequenceReplaceObject replace)
	{
		if ( animatorObject != null )
		{
			GameObject go = animatorObject.gameObject;
			Transform t = replace.transform;
			ObjectUtil.InitTransform(t);
			ObjectUtil.SetParentGameObject(go, t);
			NGUITools.SetLayer(go, replace.gameObject.layer);

			// SequenceReplaceObjectに格納している FTimeline0Component はSequenceController.Replaceで置き換え
			if ( replace.fTimeline != null )
			{
				// For animator objects, the timeline targets the animator transform rather than
				// the root object.
				replace.fTimeline.SetOwner(animatorObject.animatorTransform);

				// ReplaceObjectのAnimatorを無効にしないと二重で呼ばれちゃう
				replace.GetAnimator().enabled = false;
			}
		}
		else
		{
			ReplaceObject(replace);
		}
	}

	/// <summary>
	/// SequenceReplaceObjectの置き換え処理
	/// </summary>
	protected void ReplaceEffect(SequenceEffect effect, SequenceReplaceObject replace)
	{
		if ( effect != null )
		{
			GameObject go = effect.gameObject;
			Transform t = replace.transform;
			ObjectUtil.InitTransform(t);
			ObjectUtil.SetParentGameObject(go, t);
			NGUITools.SetLayer(go, replace.gameObject.layer);

			// SequenceReplaceObjectに格納している FTimeline0Component はSequenceController.Replaceで置き換え
			if ( replace.fTimeline != null )
			{
				// Effects are driven through their animationRoot.
				replace.fTimeline.SetOwner(effect.animationRoot);

				// ReplaceObjectのAnimatorを無効にしないと二重で呼ばれちゃう
				replace.GetAnimator().enabled = false;
			}
		}
		else
		{
			ReplaceObject(replace);
		}
	}

	/// <summary>
	/// 元に戻す
	/// </summary>
	public static void Revert(AnimatorObject animatorObject)
	{
		animatorObject.RevertAnimatorController();
	}

	#endregion

	/// <summary>
	/// すべて破棄
	/// </summary>
	public virtual void ReleaseAll()
	{
		// Subclass cleanup runs first; then every controller is stopped and destroyed and the
		// cache is emptied.
		RemoveAll();

		foreach ( var controller in _dictSequenceController.Values )
		{
			controller.StopSequence();
			Destroy(controller.gameObject);
		}

		_dictSequenceController.Clear();
	}

	/// <summary>
	/// E.g. if the base camera type's depth is 20, the default offset of 1 gives 21.
	/// </summary>
	private int baseCameraDepth { get { return _baseCameraType.GetDepth() + _offsetDepth; } }

	public List<string> GetUseEffectNames()
	{
		List<string> effectNames = new List<string>();
		// Collects distinct, non-empty effect names across all cached controllers, in the order
		// they are first seen.
		foreach ( AnimationSequenceController controller in _dictSequenceController.Values )
		{
			foreach ( SequenceReplaceObjectEffect effect in controller.GetReplaceObjects<SequenceReplaceObjectEffect>() )
			{
				if ( string.IsNullOrEmpty(effect.effectName) == false && effectNames.Contains(effect.effectName) == false )
				{
					effectNames.Add(effect.effectName);
				}
			}
		}

		return effectNames;
	}

	public Coroutine WaitCurrentSequenceFromEnd(int frame)
	{
		if ( _currentSequenceController == null )
		{
			// Yielding this null from a coroutine just waits a single frame.
			return null;
		}

		return _currentSequenceController.WaitFrameFromEnd(frame);
	}

	public bool IsLastSequencePlaying()
	{
		// E.g. with three queued names, the last one is playing once playSequenceIndex reaches 2;
		// skipped names count too.
		return ( ( playSequenceLength - 1 ) == playSequenceIndex );
	}
}
