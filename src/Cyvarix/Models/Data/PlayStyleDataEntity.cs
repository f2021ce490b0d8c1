/*
 * Play style record: int id, name, explanation, action text, a positionId and an imageNumber.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayStyleDataEntity : IdentifiableEntity
    {
        string name { get; set; }
        string explanation { get; set; }
        string action { get; set; }
        int positionId { get; set; }
        int imageNumber { get; set; }
    }
}
