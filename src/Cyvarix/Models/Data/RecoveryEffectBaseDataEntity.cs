/*
 * Recovery effect amounts: an energy value and a physical value, both ints.
 */
namespace Cyvarix.Models.Data
{
    public interface RecoveryEffectBaseDataEntity
    {
        int energy { get; set; }
        int physical { get; set; }
    }
}
