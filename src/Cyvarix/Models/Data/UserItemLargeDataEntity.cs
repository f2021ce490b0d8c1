/*
 * Owned item record: item id, amount held, a last-got time and a nullable last-used time, plus the
 * item base fields.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserItemLargeDataEntity : 
      DateModifiedAuditEntity, 
      IdentifiableLongEntity, 
      UserItemBaseEntity
    {
      int itemId { set; get; }
      int havingAmount { set; get; }
        DateTime? lastUsedAt { set; get; }
        DateTime lastGotAt { set; get; }
    }
}
