namespace Beltelio.Assets
{
	/// <summary>
	/// Lets the caller of a load give it up: a load that starts after Cancel reports Canceled.
	/// </summary>
	public class CancellationToken
	{
		public bool IsCancellationRequested { get; private set; }

		public void Cancel()
		{
			IsCancellationRequested = true;
		}
	}
}
