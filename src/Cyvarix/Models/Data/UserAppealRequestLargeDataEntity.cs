/*
 * Appeal request record: inherited appeal, friend, id and audit fields, plus an int status and the
 * request time.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserAppealRequestLargeDataEntity :
      AppealConditionEntity,
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserAppealLargeDataEntity,
      UserFriendDataEntity,
      UserFriendLargeDataEntity
    {
        int status { set; get; }
        DateTime requestedAt { set; get; }
    }
}
