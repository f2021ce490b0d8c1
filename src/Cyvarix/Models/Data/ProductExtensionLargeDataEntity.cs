/*
 * Extension product: ability fields, int id, an ItemBase.ItemType, and nullable active and normal
 * skill ids together with their levels.
 */
namespace Cyvarix.Models.Data
{
    public interface ProductExtensionLargeDataEntity : AbilityEntity, IdentifiableEntity
    {
        ItemBase.ItemType itemType { get; set; }
        int? activeSkillId { get; set; }
        int? activeSkillLevel { get; set; }
        int? normalSkillId { get; set; }
        int? normalSkillLevel { get; set; }
    }
}
