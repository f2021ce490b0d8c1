/*
 * Interfaces naming stubbed data sets and a stubbed service's response key.
 */
namespace Beltelio.Mock.StubbedData
{
    public interface IStubbedData
    {
        string stubbedDataName { get; }
    }

    public interface IStubbedService
    {
        string stubbedResponseKey { get; set; }
    }
}
