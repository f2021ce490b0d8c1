/*
 * Product parameters: nullable activeSkillId and normalSkillId, so either one can be absent.
 */
namespace Cyvarix.Models.Data
{
    public interface ProductParametersEntity
    {
        int? activeSkillId { get; set; }
        int? normalSkillId { get; set; }
    }
}
