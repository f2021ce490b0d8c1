/*
 * Failure callbacks for the extension attach and convert calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureExtensionServiceAttach(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureExtensionServiceConvert(Cyvarix.Models.Data.Metadata metadata);
}
