/*
 * Dims widgets while pressed by tweening alphaRate, which scales each widget's alpha captured in
 * Awake; with no targets set, all child widgets are used. Disabling restores the captured alphas.
 */
using UnityEngine;
using Holoville.HOTween;

public class TapEffect : MonoBehaviour {

	[SerializeField]UIWidget[] targets = new UIWidget[0];
	[SerializeField]float _alphaTargetValue = 0.7f;

	float _currentAlphaRate = 1;
	float[] _targetsInitialAlpha = new float[0];

	void Awake ()
	{
		if(targets == null || targets.Length == 0){
			targets = gameObject.GetComponentsInChildren<UIWidget>();
		}
		_targetsInitialAlpha = new float[targets.Length];
		for(int i = 0; i < targets.Length; i++){
			_targetsInitialAlpha[i] = targets[i].alpha;
		}
	}

	public void OnPress (bool isDown)
	{
		// The start value is set directly before tweening, so by default a press runs from 1 to
		// 0.7 over 0.2 s and a release from 0.7 back to 1.
		_currentAlphaRate = isDown ? 1 : _alphaTargetValue;
		HOTween.To(this, 0.2f, new TweenParms().Prop("alphaRate",isDown ? _alphaTargetValue : 1));
	}

	public float alphaRate{
		get{ return _currentAlphaRate; }

		set{ 
			_currentAlphaRate = value;
			for(int i = 0; i < targets.Length; i++){
				targets[i].alpha = _targetsInitialAlpha[i] * _currentAlphaRate;
			}
		}
	}

	void OnDisable ()
	{
		if(targets == null){
			return;
		}
		for(int i = 0; i < targets.Length; i++){
			targets[i].alpha = _targetsInitialAlpha[i];
		}
	}
}
