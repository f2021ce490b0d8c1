/*
 * Full mail record: the minimum mail fields plus the body text.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserMailLargeDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserMailMinimumDataEntity
    {
        string body { set; get; }
    }
}
