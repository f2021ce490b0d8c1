/*
 * Round bonus amounts as four ints: a coin and a chip value for stop and for pass.
 */
namespace Cyvarix.Models.Data
{
    public interface RoundBonusDataEntity
    {
        int stopCoin { get; set; }
        int stopChip { get; set; }
        int passCoin { get; set; }
        int passChip { get; set; }
    }
}
