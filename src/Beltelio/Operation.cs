namespace Beltelio
{
	/// <summary>
	/// The state of work that finishes later, such as an asset load.
	/// </summary>
	public abstract class Operation
	{
		public OperationStatus Status { get; protected set; }

		/// <summary>
		/// True once the work ran to completion, was canceled or failed.
		/// </summary>
		public bool IsCompleted
		{
			get
			{
				return Status == OperationStatus.RanToCompletion || Status == OperationStatus.Canceled || Status == OperationStatus.Faulted;
			}
		}

		/// <summary>
		/// True only when the work ran to completion.
		/// </summary>
		public bool Success
		{
			get { return Status == OperationStatus.RanToCompletion; }
		}
	}
}
