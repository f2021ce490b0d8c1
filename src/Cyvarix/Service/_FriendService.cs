/*
 * Failure callback types for the friend calls: accept, cancel, list, received request list,
 * reject, remove, request, requests count info, search, send request list and zone info. All
 * eleven share one signature that takes the failed call's metadata. They are still separate
 * delegate types, so an instance of one cannot be assigned to another without wrapping.
 */
namespace Cyvarix.Service
{
	public delegate void OnFailureFriendServiceAccept(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceCancel(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceList(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceReceivedRequestList(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureFriendServiceReject(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceRemove(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceRequest(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureFriendServiceRequestsCountInfo(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureFriendServiceSearch(Cyvarix.Models.Data.Metadata metadata);
	
	public delegate void OnFailureFriendServiceSendRequestList(Cyvarix.Models.Data.Metadata metadata);

	public delegate void OnFailureFriendServiceZoneInfo(Cyvarix.Models.Data.Metadata metadata);
}
