/*
 * Appeal offer record: the inherited appeal, friend, id and audit fields plus the time of the
 * offer.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserAppealOfferLargeDataEntity :
      AppealConditionEntity,
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserAppealLargeDataEntity,
      UserFriendDataEntity,
      UserFriendLargeDataEntity
    {
        DateTime offeredAt { set; get; }
    }
}
