namespace Cyvarix.Service
{
	/// <summary>
	/// Failure callback for the error report call itself.
	/// </summary>
	public delegate void OnFailureErrorServiceReport(Cyvarix.Models.Data.Metadata metadata);
}
