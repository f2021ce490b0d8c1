/*
 * Owned game item record: the item id, optional active and normal skill ids, levels and grade
 * types, an int extension slot, a sale coin value and a deleted flag, plus inherited ability,
 * audit, id and ownership fields.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;
using AbilityData = Cyvarix.Models.Data.AbilityData;

namespace Cyvarix.Models.Data
{
    public interface UserGameItemLargeDataEntity : 
      AbilityEntity, 
      DateModifiedAuditEntity, 
      IdentifiableLongEntity, 
      UserItemBaseEntity
    {
        int gameItemId { set; get; }
        int? activeSkillId { set; get; }
        int? activeSkillLevel { set; get; }
        int? activeSkillGradeType { set; get; }
        int? normalSkillId { set; get; }
        int? normalSkillLevel { set; get; }
        int? normalSkillGradeType { set; get; }
        int extensionSlot { set; get; }
        int saleCoin { set; get; }
        bool isDeleted { set; get; }
    }
}
