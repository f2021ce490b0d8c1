/*
 * Scheduled local push entry: a DateTime executeAt, message text, and the message type and
 * category held as plain ints.
 */
using System;
namespace Cyvarix.Models.Data
{
    public interface LocalPushScheduleLargeDataEntity
    {
        DateTime executeAt { get; set; }
        string message { get; set; }
        int pushNotificationMessageType { get; set; }
        int pushNotificationMessageCategory { get; set; }
    }
}
