/*
 * Wraps each friend operation of the backend in one shape. Each method builds a typed request,
 * adds its parameters and runs it through ApplicationLogic.Instance.Execute. In the completion
 * delegate it either unpacks the typed response for onSuccess or hands the Metadata to onFailure.
 * The targeted actions send only a target_id and report success without data. The list calls take
 * an optional zone and return the list from their response. ZoneInfo returns zones and Search
 * returns users, and no method keeps local state between calls.
 */
using System.Collections.Generic;
using Beltelio.Logic.Backend;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Request;
using Cyvarix.Models.Data.Response;


namespace Cyvarix.Service {
public class FriendService : FriendServiceGenerated {
	public FriendService() : base() {

	}

    /// <summary>
    /// Sends a friend request to the user with targetId, and onSuccess carries no data.
    /// </summary>
    public override void Request(long targetId, OnSuccessFriendServiceRequest onSuccess, OnFailureFriendServiceRequest onFailure)
    {
        FriendRequestRequest request = new FriendRequestRequest();
        request.parameters.Add("target_id", targetId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void SendRequestList(int? zone, OnSuccessFriendServiceSendRequestList onSuccess, OnFailureFriendServiceSendRequestList onFailure)
    {
        FriendSendRequestListRequest request = new FriendSendRequestListRequest();
        // A null zone leaves the parameter out entirely rather than sending a null value, so the
        // request has no zone key.
        if(zone != null)
        {
            request.parameters.Add("zone", zone);
        }
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                FriendSendRequestListResponse response = metadata.backendResult.responseObject.GetContent<FriendSendRequestListResponse>();
                // The userFriendRequests list from the response is passed straight to the caller.
                onSuccess(response.userFriendRequests);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void ReceivedRequestList(int? zone, OnSuccessFriendServiceReceivedRequestList onSuccess, OnFailureFriendServiceReceivedRequestList onFailure)
    {
        FriendReceivedRequestListRequest request = new FriendReceivedRequestListRequest();
        // Same optional-zone rule as SendRequestList: a null zone omits the key.
        if(zone != null)
        {
            request.parameters.Add("zone", zone);
        }
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                FriendReceivedRequestListResponse response = metadata.backendResult.responseObject.GetContent<FriendReceivedRequestListResponse> ();
                onSuccess(response.userFriendRequests);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    /// <summary>
    /// Reject, Cancel, Accept and Remove share one pattern: only target_id is sent, and onSuccess
    /// is called with no arguments.
    /// </summary>
    public override void Reject(long targetId, OnSuccessFriendServiceReject onSuccess, OnFailureFriendServiceReject onFailure)
    {
        FriendRejectRequest request = new FriendRejectRequest();
        request.parameters.Add("target_id", targetId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    /// <summary>
    /// Cancel addresses the request by targetId, using the same id-only request shape as Reject.
    /// </summary>
    public override void Cancel(long targetId, OnSuccessFriendServiceCancel onSuccess, OnFailureFriendServiceCancel onFailure)
    {
        FriendCancelRequest request = new FriendCancelRequest();
        request.parameters.Add("target_id", targetId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void Accept(long targetId, OnSuccessFriendServiceAccept onSuccess, OnFailureFriendServiceAccept onFailure)
    {
        FriendAcceptRequest request = new FriendAcceptRequest();
        request.parameters.Add("target_id", targetId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void List(int? zone, OnSuccessFriendServiceList onSuccess, OnFailureFriendServiceList onFailure)
    {
        FriendListRequest request = new FriendListRequest();
        // zone follows the same rule as the request lists and is added only when it is not null.
        if (zone != null)
        {
            request.parameters.Add("zone", zone);
        }
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                FriendListResponse response = metadata.backendResult.responseObject.GetContent<FriendListResponse>();
                // The caller receives the userFriends list from the response.
                onSuccess(response.userFriends);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    /// <summary>
    /// Removes a friend by targetId, and on failure the Metadata is passed on unchanged.
    /// </summary>
    public override void Remove(long targetId, OnSuccessFriendServiceRemove onSuccess, OnFailureFriendServiceRemove onFailure)
    {
        FriendRemoveRequest request = new FriendRemoveRequest();
        request.parameters.Add("target_id", targetId);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    /// <summary>
    /// No parameters are sent and onSuccess takes no arguments, so none of the response content is
    /// read here.
    /// </summary>
    public override void RequestsCountInfo(OnSuccessFriendServiceRequestsCountInfo onSuccess, OnFailureFriendServiceRequestsCountInfo onFailure)
    {
        FriendRequestsCountInfoRequest request = new FriendRequestsCountInfoRequest();
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                onSuccess();
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void ZoneInfo(int listType, OnSuccessFriendServiceZoneInfo onSuccess, OnFailureFriendServiceZoneInfo onFailure)
    {
        FriendZoneInfoRequest request = new FriendZoneInfoRequest();
        // Unlike the list calls, listType is required and is always added.
        request.parameters.Add("list_type", listType);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                FriendZoneInfoResponse response = metadata.backendResult.responseObject.GetContent<FriendZoneInfoResponse> ();
                // Returns the zones array from the response for the given list type.
                onSuccess(response.zones);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }

    public override void Search(string userCode, OnSuccessFriendServiceSearch onSuccess, OnFailureFriendServiceSearch onFailure)
    {
        FriendSearchRequest request = new FriendSearchRequest();
        // userCode is sent as given, with no trimming or empty check at this point.
        request.parameters.Add("user_code", userCode);
        ApplicationLogic.Instance.Execute(request, delegate (Metadata metadata)
        {
            if (metadata.isSuccess)
            {
                FriendSearchResponse response = metadata.backendResult.responseObject.GetContent<FriendSearchResponse> ();
                // Passes the users that the backend found for the code.
                onSuccess(response.users);
            }
            else
            {
                onFailure(metadata);
            }
        });
    }
}
}
