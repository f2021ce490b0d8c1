/*
 * Declares the backend send contract. Execute takes a request, a callback that receives the
 * BackendResult, and any number of options.
 */
namespace Beltelio.Logic.Backend
{
    public enum BackendOption
    {
        SaveCache = 0,
        Compressed = 1,
        DontCallOnRequest = 2,
        CanCancelRetrying = 3,
        NotParse = 4,
    }

    public interface IBackendSender
    {
        void Execute(BackendRequest request, OnSendComplete onSendComplete, params BackendOption[] options);
    }

    public delegate void OnSendComplete(BackendResult result);
}
