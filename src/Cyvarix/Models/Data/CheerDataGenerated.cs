/*
 * Abstract record of a cheer made of an integer type, an integer coefficient and an expiry time.
 * Each value is mapped from its snake_case JSON key through a virtual property over a private
 * field.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CheerDataGenerated : AbstractEntity, CheerDataEntity
    {
        private int _type;

        /// <summary>
        /// Raw integer with no scaling or bounds applied here.
        /// </summary>
        private int _coefficient;

        private DateTime _expiredAt;


        public CheerDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("type")]
        public virtual int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [Newtonsoft.Json.JsonProperty("coefficient")]
        public virtual int coefficient
        {
            get { return _coefficient; }
            set { _coefficient = value; }
        }

        /// <summary>
        /// Parsed by the project's DateTimeConverter instead of the default date handling, so that
        /// converter decides the accepted format; without the key, expiredAt stays at
        /// DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("expired_at")]
        [Newtonsoft.Json.JsonConverter(typeof(Cyvarix.Models.Data.Response.DateTimeConverter))]
        public virtual DateTime expiredAt
        {
            get { return _expiredAt; }
            set { _expiredAt = value; }
        }


    }
}
