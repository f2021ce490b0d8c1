/*
 * Tutorial phase: int id, an isEntryPoint flag, a phaseClass string and a nullable
 * nextTutorialPhaseId.
 */
namespace Cyvarix.Models.Data
{
    public interface TutorialPhaseLargeDataEntity : IdentifiableEntity
    {
        bool isEntryPoint { get; set; }
        string phaseClass { get; set; }
        int? nextTutorialPhaseId { get; set; }
    }
}
