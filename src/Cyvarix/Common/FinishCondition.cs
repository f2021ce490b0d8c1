/*
 * Outcome of a finished step; SUCCESS is 0 and so is the default.
 */
namespace Cyvarix.Common
{
    public enum FinishCondition
    {
        SUCCESS = 0,
        ERROR = 1,
        NONE = 2,
    }
}
