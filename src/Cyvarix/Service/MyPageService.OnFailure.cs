/*
 * Failure callback for the my page call, given its metadata.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureMyPageServiceMyPage(Cyvarix.Models.Data.Metadata metadata);
}
