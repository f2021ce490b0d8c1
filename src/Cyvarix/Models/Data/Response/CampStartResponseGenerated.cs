/*
 * Carries an int read from "current_physical" and a DateTime read from "physical_updated_at"
 * through DateTimeConverter, each in a private field behind a virtual property of this abstract
 * class.
 */
namespace Cyvarix.Models.Data.Response
{
    using System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class CampStartResponseGenerated : AbstractEntity, CampStartResponseEntity
    {


        public CampStartResponseGenerated()
        {
        }
        private int _currentPhysical;
        [JsonProperty("current_physical")]
        public virtual int currentPhysical
        {
            get
            {
                return _currentPhysical;
            }
            set 
            {
                _currentPhysical = value;
            }
        }
        private DateTime _physicalUpdatedAt;
        /// <summary>
        /// How the JSON text becomes a DateTime, including its kind and time zone, is left to
        /// DateTimeConverter; a missing key leaves DateTime's default value.
        /// </summary>
        [JsonProperty("physical_updated_at"), JsonConverter(typeof(DateTimeConverter))]
        public virtual DateTime physicalUpdatedAt
        {
            get
            {
                return _physicalUpdatedAt;
            }
            set 
            {
                _physicalUpdatedAt = value;
            }
        }
    }
}
