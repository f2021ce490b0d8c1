/*
 * Npc record holding only an int id and a name string.
 */
namespace Cyvarix.Models.Data
{
    public interface NpcDataEntity : IdentifiableEntity
    {
        string name { get; set; }
    }
}
