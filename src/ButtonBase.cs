using System;
using System.Collections;
using Beltelio;
using UnityEngine;

/// <summary>
/// A tappable button: a tap plays its sound and runs its callback, unless the button is disabled
/// or a tap has just been taken.
/// </summary>
public class ButtonBase : Beltelio.Scene.BaseScript
{
	public class Params
	{
		public Action onClicked;
		public SeId playSound;
		/// <summary>
		/// Runs instead of onClicked when the disabled button is tapped.
		/// </summary>
		public Action onDisabledClicked;
		/// <summary>
		/// Seconds after a tap during which further taps are ignored, so one touch can't act
		/// twice.
		/// </summary>
		public float tapInterval;

		public Params(Action onClicked = null, SeId playSound = SeId.Common_001, Action onDisabledClicked = null, float tapInterval = 0f)
		{
			this.onClicked = onClicked;
			this.playSound = playSound;
			this.onDisabledClicked = onDisabledClicked;
			this.tapInterval = tapInterval;
		}
	}

	private Params _params;
	private bool _isEnabled = true;
	private bool _isInitialized = false;
	private bool _isTapLocked = false;

	public virtual bool isEnabled
	{
		get
		{
			return _isEnabled;
		}
		set
		{
			_isEnabled = value;
		}
	}

	public override void Awake()
	{
		base.Awake();
		Initialize();
	}

	/// <summary>
	/// Returns true only on the first call, so subclasses capture their setup once.
	/// </summary>
	protected virtual bool Initialize()
	{
		if (_isInitialized)
		{
			return false;
		}
		_isInitialized = true;
		return true;
	}

	public void SetUp(Params buttonParams)
	{
		// A button set up before its Awake still captures its setup first.
		Initialize();
		_params = buttonParams;
	}

	/// <summary>
	/// Drops the parameters of SetUp, so a tap does nothing until the next SetUp.
	/// </summary>
	public virtual void Reset()
	{
		Initialize();
		_params = null;
		_isTapLocked = false;
	}

	/// <summary>
	/// NGUI tap.
	/// </summary>
	protected virtual void OnClick()
	{
		if (_params == null || _isTapLocked)
		{
			return;
		}

		if (!isEnabled)
		{
			if (_params.onDisabledClicked != null)
			{
				_params.onDisabledClicked();
			}
			return;
		}

		if (_params.tapInterval > 0f)
		{
			StartCoroutine(CoLockTap(_params.tapInterval));
		}

		if (_params.playSound != SeId.None)
		{
			Singleton<SoundManager>.Instance.PlaySE(_params.playSound);
		}

		if (_params.onClicked != null)
		{
			_params.onClicked();
		}
	}

	private IEnumerator CoLockTap(float seconds)
	{
		_isTapLocked = true;
		yield return new WaitForSeconds(seconds);
		_isTapLocked = false;
	}
}
