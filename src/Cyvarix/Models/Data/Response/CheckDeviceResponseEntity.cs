/*
 * Device check response: whether the device may register, plus a message.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface CheckDeviceResponseEntity
    {
        bool isRegisterable { set; get; }
        string message { set; get; }
    }
}
