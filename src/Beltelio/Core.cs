/*
 * Declares a self-typed continuation contract, in which TContinuable names the implementing type
 * so that callbacks receive it, plus the lifecycle states of an operation.
 */
namespace Beltelio
{
    public interface IContinuable<TContinuable> where TContinuable : IContinuable<TContinuable>
    {
        TContinuable ContinueWith(System.Action<TContinuable> action);
        TContinuable OnCompleted(System.Action<TContinuable> action);
    }

    public enum OperationStatus
    {
        Created = 0,
        WaitingToRun = 1,
        Running = 2,
        WaitingForChildrenToComplete = 3,
        RanToCompletion = 4,
        Canceled = 5,
        Faulted = 6,
    }
}
