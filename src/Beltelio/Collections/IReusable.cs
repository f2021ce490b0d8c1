/*
 * Contract for objects that can be cleaned up and reset for reuse.
 */
namespace Beltelio.Collections
{
    public interface IReusable
    {
        void Cleanup();
        void Reset();
    }
}
