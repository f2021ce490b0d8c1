/*
 * Two section kinds with explicit values: Single is 1 and Team is 2.
 */
namespace Cyvarix.Models.Data
{
    public enum SectionType
    {
        Single = 1,
        Team = 2
    }
}
