/*
 * Friend request record: id and audit fields plus an isNew flag.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserFriendRequestLargeDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity
    {
        bool isNew { set; get; }
    }
}
