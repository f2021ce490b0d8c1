/*
 * Push-notification callbacks; the open callback's reserved id may be null.
 */
namespace Beltelio.Plugins.PushNotification
{
    public delegate void OnDisplayFinished();

    public delegate void OnSendOpenNotification(int notificationTypeId, int? notificationReservedId);
}
