/*
 * User extension record: its game item id, the user game item it is attached to if any, optional
 * normal and active skill ids and levels, and plusAbility.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserExtensionLargeDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity
    {
        int gameItemId { set; get; }
        long? attachedUserGameItemId { set; get; }
        int? normalSkillId { set; get; }
        int? normalSkillLevel { set; get; }
        int? activeSkillId { set; get; }
        int? activeSkillLevel { set; get; }
        AbilityData plusAbility { set; get; }
    }
}
