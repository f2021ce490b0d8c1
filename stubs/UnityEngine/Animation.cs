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

	public class AnimationState
	{
		public string name;
		public float speed = 1f;
		public float time;
		public float length;
		public bool enabled;
	}

	public class Animation : Behaviour
	{
		readonly List<AnimationState> _states = new List<AnimationState>();
		AnimationState _playing;

		/// <summary>The clip's state; no clips are authored here, so a new name makes a new clip.</summary>
		public AnimationState this[string name]
		{
			get
			{
				AnimationState state = _states.Find(s => s.name == name);
				if (state == null)
				{
					state = new AnimationState { name = name };
					_states.Add(state);
				}
				return state;
			}
		}

		public bool isPlaying
		{
			get { return _playing != null && _playing.enabled; }
		}

		/// <summary>Plays the first clip; false when there is none.</summary>
		public bool Play()
		{
			return _states.Count > 0 && Play(_states[0].name);
		}

		/// <summary>Plays the clip on from its time; Stop and the end of a clip rewind it.</summary>
		public bool Play(string name)
		{
			if (_playing != null && _playing.name != name) Stop();
			_playing = this[name];
			_playing.enabled = true;
			return true;
		}

		/// <summary>With PlayNow, plays the clip at once from its start.</summary>
		public AnimationState PlayQueued(string name, QueueMode queue)
		{
			Play(name);
			_playing.time = 0f;
			return _playing;
		}

		public void Stop()
		{
			if (_playing == null) return;
			_playing.enabled = false;
			_playing.time = 0f;
		}

		internal void Advance(float seconds)
		{
			if (!isPlaying) return;
			_playing.time += seconds * _playing.speed;
			if (_playing.time >= _playing.length) Stop();
		}
	}

	public class AnimationEvent
	{
		public float floatParameter;
		public int intParameter;
		public string stringParameter;
	}

	public struct AnimatorStateInfo
	{
		/// <summary>No controller clips are authored here, so a state lasts no time.</summary>
		public float length
		{
			get { return 0f; }
		}
	}

	public class RuntimeAnimatorController : Object
	{
	}

	public class Animator : Behaviour
	{
		int _state;

		public RuntimeAnimatorController runtimeAnimatorController;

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

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			_state = stateNameHash;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo();
		}
	}
}
