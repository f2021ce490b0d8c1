/*
 * Abstract base for one scheduled local push notification: when it fires, the message text, and
 * two int codes for message type and category. executeAt goes through DateTimeConverter. The class
 * only stores these values and schedules nothing itself.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ローカルプッシュの大きいデータ(S3から取得する可能性がある)
    /// </summary>
    [Serializable]
    public abstract class LocalPushScheduleLargeDataGenerated : AbstractEntity,
    LocalPushScheduleLargeDataEntity
    {

        /// <summary>
        /// The DateTime here carries whatever Kind DateTimeConverter assigns. This class does no
        /// zone conversion, so turning the time into device local time is left to the caller.
        /// </summary>
        DateTime _executeAt;
        /// <summary>
        /// プッシュ発行日時(日本時間で登録)
        /// </summary>
        [JsonConverter(typeof(DateTimeConverter))]
        [JsonProperty(PropertyName = "execute_at")]
        public virtual DateTime executeAt
        {
            get { return _executeAt; }
            set
            {
                _executeAt = value;
            }
        }

        /// <summary>
        /// Stored as received; nothing here checks that it is empty, null or of any particular
        /// length.
        /// </summary>
        string _message;
        /// <summary>
        /// プッシュメッセージ
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public virtual string message
        {
            get { return _message; }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Type and category are separate raw ints, with no enum mapping and no cross-check between
        /// them.
        /// </summary>
        int _pushNotificationMessageType;
        /// <summary>
        /// プッシュ通知のメッセージタイプ
        /// </summary>
        [JsonProperty(PropertyName = "push_notification_message_type")]
        public virtual int pushNotificationMessageType
        {
            get { return _pushNotificationMessageType; }
            set
            {
                _pushNotificationMessageType = value;
            }
        }

        int _pushNotificationMessageCategory;
        /// <summary>
        /// メッセージの種類
        /// </summary>
        [JsonProperty(PropertyName = "push_notification_message_category")]
        public virtual int pushNotificationMessageCategory
        {
            get { return _pushNotificationMessageCategory; }
            set
            {
                _pushNotificationMessageCategory = value;
            }
        }


    }
}
