// Stand-in for the Unity engine's MonoBehaviour: script components with coroutines and invokes.
using System;
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool _awoken;
		internal bool _started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return StandIn.StartCoroutine(this, routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			IEnumerator routine = Messages.Invoke(this, methodName, null, true) as IEnumerator;
			if (routine == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StandIn.StartCoroutine(this, routine, methodName);
		}

		public void StopCoroutine(Coroutine routine)
		{
			StandIn.StopCoroutines(this, c => c == routine);
		}

		public void StopCoroutine(string methodName)
		{
			StandIn.StopCoroutines(this, c => c._methodName == methodName);
		}

		public void StopAllCoroutines()
		{
			StandIn.StopCoroutines(this, c => true);
		}

		public void Invoke(string methodName, float time)
		{
			StandIn.AddInvoke(this, methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			StandIn.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			StandIn.CancelInvokes(this, methodName);
		}

	}

	public class YieldInstruction
	{
	}

	/// <summary>A running coroutine; yield it to wait until it ends.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour _owner;
		internal IEnumerator _routine;
		internal string _methodName;
		internal object _waitingFor;
		internal int _yieldFrame;
		internal float _yieldTime;
		internal bool _done;
		internal bool _stopped;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float _seconds;

		public WaitForSeconds(float seconds)
		{
			_seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	/// <summary>
	/// Only isDone is kept here, unlike the engine's AsyncOperation, which also reports progress
	/// and priority.
	/// </summary>
	public class AsyncOperation : YieldInstruction
	{
		internal bool _isDone;

		public bool isDone
		{
			get { return _isDone; }
		}
	}
}
