using System;
using System.Collections.Generic;
using Cyvarix.Models.Data;

namespace Cyvarix.Common
{
	/// <summary>
	/// Runs added steps one after another: each step starts when the one before it calls
	/// callbacks.onFinish, and the finish handlers run after the last step.
	/// </summary>
	public class Task<T>
	{
		/// <summary>
		/// What a step calls when it is done.
		/// </summary>
		public class Callbacks
		{
			public Action<Metadata> onFinish;
		}

		public delegate void TaskDelegate(Callbacks callbacks, T lastResult);

		private List<TaskDelegate> _steps = new List<TaskDelegate>();
		private List<Action> _onFinish = new List<Action>();

		public void Add(TaskDelegate step)
		{
			_steps.Add(step);
		}

		public void OnFinish(Action onFinish)
		{
			_onFinish.Add(onFinish);
		}

		public void Start()
		{
			RunStep(0);
		}

		private void RunStep(int index)
		{
			if (index >= _steps.Count)
			{
				foreach (var onFinish in _onFinish)
				{
					onFinish();
				}
				return;
			}
			var callbacks = new Callbacks();
			callbacks.onFinish = metadata => RunStep(index + 1);
			_steps[index](callbacks, default(T));
		}
	}
}
