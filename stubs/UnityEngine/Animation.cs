// Stand-in for the Unity engine's legacy Animation and the Animator: clips have no curves here,
// so a played clip only runs for its length on the stand-in's frames.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2,
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1f;
		public float time;
		public float length;
		public bool enabled;
		public WrapMode wrapMode;
	}

	public class Animation : Behaviour, IEnumerable<AnimationState>
	{
		readonly Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
		AnimationState _playing;

		public string clipName = "";

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!_states.TryGetValue(name, out state))
				{
					state = new AnimationState { name = name };
					_states[name] = state;
				}
				return state;
			}
		}

		public bool isPlaying
		{
			get { return _playing != null && _playing.enabled; }
		}

		public bool Play()
		{
			return Play(clipName);
		}

		public bool Play(string name)
		{
			_playing = this[name];
			_playing.time = 0f;
			_playing.enabled = true;
			return true;
		}

		public AnimationState PlayQueued(string name, QueueMode queue)
		{
			Play(name);
			return _playing;
		}

		public void Stop()
		{
			if (_playing != null) _playing.enabled = false;
		}

		void Update()
		{
			if (!isPlaying) return;
			_playing.time += Time.deltaTime * _playing.speed;
			if (_playing.wrapMode != WrapMode.Loop && _playing.time >= _playing.length) _playing.enabled = false;
		}

		public IEnumerator<AnimationState> GetEnumerator()
		{
			return _states.Values.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class AnimationEvent
	{
		public string functionName;
		public float time;
		public float floatParameter;
		public int intParameter;
		public string stringParameter;
		public Object objectReferenceParameter;
	}

	public struct AnimatorStateInfo
	{
		internal float _length;

		public float length
		{
			get { return _length; }
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<int, float> _lengths = new Dictionary<int, float>();
		int _state;

		public static int StringToHash(string name)
		{
			int hash = 0;
			foreach (char c in name) hash = hash * 31 + c;
			return hash;
		}

		public void SetTrigger(int id)
		{
			_state = id;
		}

		public void SetTrigger(string name)
		{
			SetTrigger(StringToHash(name));
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			float length;
			_lengths.TryGetValue(_state, out length);
			return new AnimatorStateInfo { _length = length };
		}
	}
}
