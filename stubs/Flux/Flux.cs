// Stand-in for the Flux cutscene library: an FSequence plays for its length in frames on the
// engine's frames; its timelines hold the object they drive. No events are authored here.
using UnityEngine;

namespace Flux
{
	public class FSequence : MonoBehaviour
	{
		[SerializeField] int _length = 600;
		[SerializeField] int _frameRate = 60;
		[SerializeField] bool _loop;

		float _time;
		bool _playing;
		bool _paused;

		/// <summary>The sequence's length in frames.</summary>
		public int Length
		{
			get { return _length; }
			set { _length = value; }
		}

		public bool Loop
		{
			get { return _loop; }
			set { _loop = value; }
		}

		public bool IsPlaying
		{
			get { return _playing; }
		}

		public bool IsPaused
		{
			get { return _paused; }
		}

		public int GetCurrentFrame()
		{
			return Mathf.Min((int)System.Math.Floor(_time * _frameRate), _length);
		}

		public void Play()
		{
			if (!_paused) _time = 0f;
			_playing = true;
			_paused = false;
		}

		/// <summary>Plays on from the given frame.</summary>
		public void Play(int startFrame)
		{
			_time = (float)startFrame / _frameRate;
			_playing = true;
			_paused = false;
		}

		public void Pause()
		{
			if (!_playing) return;
			_playing = false;
			_paused = true;
		}

		/// <summary>Stops and goes back to the first frame.</summary>
		public void Stop()
		{
			_playing = false;
			_paused = false;
			_time = 0f;
		}

		void Update()
		{
			if (!_playing) return;
			_time += Time.deltaTime;
			if (GetCurrentFrame() < _length) return;
			if (_loop) _time = 0f;
			else _playing = false;
		}
	}

	public class FTimeline : MonoBehaviour
	{
		Transform _owner;

		/// <summary>The object that this timeline's tracks drive from now on.</summary>
		public void SetOwner(Transform owner)
		{
			_owner = owner;
		}
	}
}
