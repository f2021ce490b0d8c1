using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The outcome of one call as services see it: success with the server's reply, or failure with
	/// the error.
	/// </summary>
	public class Metadata
	{
		private bool _isSuccess;
		private BackendResult _backendResult;
		private ErrorData _error;

		public bool isSuccess
		{
			get { return _isSuccess; }
			set { _isSuccess = value; }
		}

		/// <summary>
		/// The reply; its responseObject holds the content on success.
		/// </summary>
		public BackendResult backendResult
		{
			get { return _backendResult; }
			set { _backendResult = value; }
		}

		/// <summary>
		/// Why the call failed; null on success.
		/// </summary>
		public ErrorData error
		{
			get { return _error; }
			set { _error = value; }
		}

		public static Metadata CreateSuccess()
		{
			var metadata = new Metadata();
			metadata.isSuccess = true;
			return metadata;
		}

		/// <summary>
		/// A failure with an error that names no id.
		/// </summary>
		public static Metadata CreateError()
		{
			var metadata = new Metadata();
			metadata.error = new ErrorData();
			return metadata;
		}

		public static Metadata CreateError(ErrorData.ErrorId errorId)
		{
			var metadata = CreateError();
			metadata.error.errorId = errorId;
			return metadata;
		}
	}
}
