using System;
using System.Collections.Generic;

namespace Beltelio
{
	/// <summary>
	/// An operation that gives a result. Continuations run in the order they were added, once the
	/// operation completes, or at once when it already has.
	/// </summary>
	public class Operation<T> : Operation, IContinuable<Operation<T>>
	{
		private readonly List<Action<Operation<T>>> _continuations = new List<Action<Operation<T>>>();

		public Operation()
		{
			Status = OperationStatus.Running;
		}

		/// <summary>
		/// The result; default when the operation did not succeed.
		/// </summary>
		public T Result { get; private set; }

		/// <summary>
		/// Runs action with this operation once it completes, successfully or not.
		/// </summary>
		public Operation<T> ContinueWith(Action<Operation<T>> action)
		{
			if (IsCompleted)
			{
				action(this);
			}
			else
			{
				_continuations.Add(action);
			}
			return this;
		}

		/// <summary>
		/// Runs action once this operation and the continuations added before it are done.
		/// </summary>
		public Operation<T> OnCompleted(Action<Operation<T>> action)
		{
			return ContinueWith(action);
		}

		public void SetResult(T result)
		{
			Result = result;
			Finish(OperationStatus.RanToCompletion);
		}

		public void SetFaulted()
		{
			Finish(OperationStatus.Faulted);
		}

		public void SetCanceled()
		{
			Finish(OperationStatus.Canceled);
		}

		private void Finish(OperationStatus status)
		{
			Status = status;
			var continuations = new List<Action<Operation<T>>>(_continuations);
			_continuations.Clear();
			foreach (var action in continuations)
			{
				action(this);
			}
		}
	}
}
