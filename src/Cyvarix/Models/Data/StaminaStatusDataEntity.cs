/*
 * Stamina status: int min, max and type, with no order between min and max enforced.
 */
namespace Cyvarix.Models.Data
{
    public interface StaminaStatusDataEntity
    {
        int min { get; set; }
        int max { get; set; }
        int type { get; set; }
    }
}
