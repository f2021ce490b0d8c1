/*
 * Failure callbacks for the news detail and news list calls.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureNewsServiceDetail(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureNewsServiceList(Cyvarix.Models.Data.Metadata metadata);
}
