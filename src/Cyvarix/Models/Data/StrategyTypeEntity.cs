/*
 * Mixin giving a type an int strategyType and nothing else.
 */
namespace Cyvarix.Models.Data
{
    public interface StrategyTypeEntity
    {
        int strategyType { get; set; }
    }
}
