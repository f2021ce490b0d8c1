/*
 * Team coach summary: long id, a name and an int coachId.
 */
namespace Cyvarix.Models.Data
{
    public interface TeamCoachMinimumDataEntity : IdentifiableLongEntity
    {
        string name { get; set; }
        int coachId { get; set; }
    }
}
