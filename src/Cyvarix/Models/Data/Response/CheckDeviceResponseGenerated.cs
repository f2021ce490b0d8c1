/*
 * Carries a bool read from "is_registerable" through BoolConverter and a string read from
 * "message", each held in a private field behind a virtual property of this abstract class.
 */
namespace Cyvarix.Models.Data.Response
{
    using System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class CheckDeviceResponseGenerated : AbstractEntity, CheckDeviceResponseEntity
    {


        public CheckDeviceResponseGenerated()
        {
        }
        private bool _isRegisterable;
        [JsonProperty("is_registerable"), JsonConverter(typeof(BoolConverter))]
        public virtual bool isRegisterable
        {
            get
            {
                return _isRegisterable;
            }
            set 
            {
                _isRegisterable = value;
            }
        }
        private string _message;
        /// <summary>
        /// Stays null when the reply has no "message" key or sends null for it.
        /// </summary>
        [JsonProperty("message")]
        public virtual string message
        {
            get
            {
                return _message;
            }
            set 
            {
                _message = value;
            }
        }
    }
}
