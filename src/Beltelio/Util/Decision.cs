/*
 * Condition and decision contracts; conditions expose truth values as longs, and decisions chain
 * When/Except.
 */
namespace Beltelio.Util
{
    public interface ICondition
    {
        long IsTrue { get; }
        long IsFalse { get; }
    }

    public interface IDecision
    {
        IDecision When(params long[] truths);
        IDecision Except(params long[] truths);
    }
}
