/*
 * Abstract base for ticket data read from JSON: the ticket kind, the frame layout kind and an
 * image number, each a plain int behind a virtual accessor. Nothing here checks that the values
 * fall in any range, and a key missing from the payload leaves its property at 0.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// チケットのデータ
    /// </summary>
    [Serializable]
    public abstract class GameTicketDataGenerated : AbstractEntity,
    GameTicketDataEntity
    {

        int _ticketType;
        /// <summary>
        /// チケットの種類
        /// </summary>
        [JsonProperty(PropertyName = "ticket_type")]
        public virtual int ticketType
        {
            get { return _ticketType; }
            set
            {
                _ticketType = value;
            }
        }

        int _layoutType;
        /// <summary>
        /// 枠デザインの種類
        /// </summary>
        [JsonProperty(PropertyName = "layout_type")]
        public virtual int layoutType
        {
            get { return _layoutType; }
            set
            {
                _layoutType = value;
            }
        }

        /// <summary>
        /// Stored apart from ticketType and layoutType, and nothing here ties the image number to
        /// either of them.
        /// </summary>
        int _imageNumber;
        /// <summary>
        /// イメージ番号
        /// </summary>
        [JsonProperty(PropertyName = "image_number")]
        public virtual int imageNumber
        {
            get { return _imageNumber; }
            set
            {
                _imageNumber = value;
            }
        }


    }
}
