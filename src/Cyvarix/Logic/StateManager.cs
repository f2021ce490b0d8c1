using System;
using System.Collections.Generic;

namespace Cyvarix.Logic
{
	/// <summary>
	/// Holds the running state objects of the game's flows (a minigame's state, …), one per type,
	/// until Clear.
	/// </summary>
	public class StateManager
	{
		private static StateManager _instance;

		private readonly Dictionary<Type, object> _states = new Dictionary<Type, object>();

		public static StateManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new StateManager();
				}
				return _instance;
			}
		}

		/// <summary>
		/// The state of type T that was set, or null.
		/// </summary>
		public T GetState<T>() where T : class
		{
			object state;
			_states.TryGetValue(typeof(T), out state);
			return (T)state;
		}

		/// <summary>
		/// Sets the state of the object's type, replacing the one before.
		/// </summary>
		public void SetState(object state)
		{
			_states[state.GetType()] = state;
		}

		public void Clear()
		{
			_states.Clear();
		}
	}
}
