/*
 * Plays a list of Animation components one after another when enabled, starting at a set index and
 * scheduling each next one after its own delay. Disabling cancels the pending step.
 */
using UnityEngine;

/// <summary>
/// Animation class の非同期再生クラス
/// </summary>
public class AnimationNextDelayStarter : MonoBehaviour
{
	[SerializeField] private Param[] _paramList;
	[SerializeField] private int _startIndex;
	[SerializeField] private bool _loop;

	private int _index;

	private void OnEnable()
	{
		_index = _startIndex;
		Process();
	}

	private void OnDisable()
	{
		CancelInvoke("Next");
	}

	private void Process()
	{
		if ( _index >= _paramList.Length ) { Debug.LogError("Range Error"); return; }

		Param p = _paramList[_index];
		if ( p == null ) { Debug.LogError("param is null"); return; }

		p.animation.Play();

		Invoke("Next", p.nextDelay);
	}

	private void Next()
	{
		_index++;
		// Without looping, the index runs past the end, so Process logs and the chain stops.
		if ( _index >= _paramList.Length && _loop )
		{
			_index = 0;
		}

		Process();
	}

	[System.Serializable]
	public class Param
	{
		public Animation animation;
		public float nextDelay = 0.5f;
	}
}
