/*
 * Keeps a PhysicalDisplay, and an optional remaining-time view, in step with a current value read
 * through a caller-supplied delegate. SetUp stores the maximum and both delegates and draws the
 * display once. When auto update is on, SetUp also starts a coroutine that refreshes every
 * _interval seconds, and UpdateDisplayImmediate does the same refresh on demand. The _isInUpdate
 * flag keeps the two paths from overlapping.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Cyvarix
{

public class AutoUpdatablePhysicalDisplay : Beltelio.Scene.BaseScript {

	[SerializeField]
	bool _isAutoUpdate = true;

	[SerializeField]
	[Header("isAutoUpdate=trueの時のみ適用される")]
	float _interval = 60.0f;

	[SerializeField]
	PhysicalDisplay _physicalDisplay = null;

	[SerializeField]
	[Header("残り時間を出したい場合にのみ設定")]
	BlinkColonRemainingTimeInfo _remainingTime = null;
	
	PhysicalFullRecoveryTimeDelegate  _physicalFullRecoveryTimeDelegate;
	CalcNowPhysicalDelegate _calcNowPhysicalDelegate;
	int _maxPhysical;
	int _lastUpdatedPhysical;

	bool _useRemainingTime	{get{ return _remainingTime != null; } }
	/// <summary>
	/// Remaining time is shown only below the maximum: with max 5 and a current value of 5 it is
	/// hidden, and with 3 it is shown.
	/// </summary>
	bool _isShowRemainingTime{get{ return _maxPhysical != GetNowPhysical();} }

	bool _isInUpdate = false;

	public void SetUp(int maxPhysical, CalcNowPhysicalDelegate calcNowPhysicalDelegate, PhysicalFullRecoveryTimeDelegate physicalFullRecoveryTimeDelegate)
	{
		if(_physicalDisplay == null)
		{
			Debug.LogError("_physicalDisplay を設定してください");
			return;
		}

		_maxPhysical = maxPhysical;
		_calcNowPhysicalDelegate = calcNowPhysicalDelegate;
		_physicalFullRecoveryTimeDelegate = physicalFullRecoveryTimeDelegate;
		Initialize();


		if(_isAutoUpdate)
		{
			// Started by name so that StopCoroutine with the same name in Initialize can stop it
			// on a later SetUp.
			StartCoroutine("CoUpdateDisplay");
		}
	}

	public override void Format()
	{
		// 念のため、delegateの参照を切っておく
		_physicalFullRecoveryTimeDelegate = null;
		_calcNowPhysicalDelegate = null;
		base.Format ();
	}

	/// <summary>
	/// セットアップ完了時の初期設定
	/// </summary>
	void Initialize()
	{
		// 処理に混ざらないように自動更新処理は止めておく
		StopCoroutine("CoUpdateDisplay");

		_physicalDisplay.gameObject.SetActive(true);
		_physicalDisplay.SetUp(_maxPhysical, GetNowPhysical());

		if(_useRemainingTime)
		{
			// スタミナが最大のときは残り時間を表示したくない
			_remainingTime.gameObject.SetActive(_isShowRemainingTime);
			if(_remainingTime.gameObject.activeInHierarchy)
			{
				_remainingTime.SetUp(GetPhysicalFullRecoveryTime());
			}
		}

		_isInUpdate = false;
	}

	/// <summary>
	/// パワーを即座に更新する
	/// </summary>
	public void UpdateDisplayImmediate()
	{
		if(!this.gameObject.activeInHierarchy || isDestroiedObject || _isInUpdate)return;

 		_isInUpdate = true;
 		UpdatePhysicalDisplay();

 		if(_useRemainingTime)
 		{

 			_remainingTime.gameObject.SetActive(_isShowRemainingTime);
 			UpdateRemainingTime();
 		}

 		_isInUpdate = false;
	}

	IEnumerator CoUpdateDisplay()
	{
		while(true)
		{
			// The wait comes before the first check, so the first automatic refresh happens one
			// interval after SetUp.
			yield return new WaitForSeconds(_interval);

			if(!this.gameObject.activeInHierarchy || _isInUpdate)
			{
				continue;

			}

			_isInUpdate = true;
			if(!isDestroiedObject)
			{
				UpdatePhysicalDisplay();

				if(_useRemainingTime)
				{

					_remainingTime.gameObject.SetActive(_isShowRemainingTime);
					UpdateRemainingTime();
				}

				_isInUpdate = false;
			}
			else
			{
				yield break;
			}
		}
	}

	void UpdatePhysicalDisplay()
	{
		if(!_physicalDisplay.isDestroiedObject)
		{
			int nowPhysical = GetNowPhysical();
			// A new value is pushed only when it differs from the last one pushed.
			// _lastUpdatedPhysical starts at 0, so a first refresh that reads 0 draws nothing.
			if (_lastUpdatedPhysical != GetNowPhysical())
			{
				_physicalDisplay.UpdatePhysicalItem(GetNowPhysical());
				_lastUpdatedPhysical = GetNowPhysical();
			}
		}

	}

	void UpdateRemainingTime()
	{
		if(!_remainingTime.isDestroiedObject)
		{
			_remainingTime.gameObject.SetActive(_isShowRemainingTime);
			if(_remainingTime.gameObject.activeSelf)
			{
				_remainingTime.SetUp(GetPhysicalFullRecoveryTime());
			}
		}

	}

	int GetNowPhysical()
	{
		// Falls back to 0 when no delegate is set, as after Format.
		int nowPhysical = 0;
		if(_calcNowPhysicalDelegate != null)
		{
			nowPhysical = _calcNowPhysicalDelegate();
		}

		return nowPhysical;
	}

	TimeSpan GetPhysicalFullRecoveryTime()
	{
		TimeSpan remainingTimeSpan = new TimeSpan(0);
		if(_physicalFullRecoveryTimeDelegate != null)
		{
			remainingTimeSpan = _physicalFullRecoveryTimeDelegate();
		}

		return remainingTimeSpan;
	}

	public delegate int CalcNowPhysicalDelegate();

	public delegate TimeSpan PhysicalFullRecoveryTimeDelegate();
}

}
