using System;
using System.Collections;

namespace Beltelio
{
	/// <summary>
	/// Continuations for coroutines.
	/// </summary>
	public static class EnumeratorExtensions
	{
		/// <summary>
		/// Runs the coroutine, then calls action with state.
		/// </summary>
		public static IEnumerator ContinueWith<TState>(this IEnumerator coroutine, Action<TState> action, TState state)
		{
			while (coroutine.MoveNext())
			{
				yield return coroutine.Current;
			}
			action(state);
		}
	}
}
