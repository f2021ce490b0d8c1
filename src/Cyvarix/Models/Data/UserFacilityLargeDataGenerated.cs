/*
 * Holds an abstract record of three non-nullable numbers, id, facility_id and experience_point,
 * mapped to JSON by Newtonsoft.Json; a missing key leaves 0.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    /// <summary>
    /// Abstract, so Newtonsoft.Json needs a concrete subclass to build one.
    /// </summary>
    [Serializable]
    public abstract class UserFacilityLargeDataGenerated : AbstractEntity,  IdentifiableLongEntity, UserFacilityLargeDataEntity
    {

        private long _id;

        [JsonProperty("id", Required = Required.Default)]
        public virtual long id
        {
            get { 
                return this._id; 
            }
            set { 
                this._id = value;
            }
        }
        
        private int _facilityId;

        [JsonProperty("facility_id", Required = Required.Default)]
        public virtual int facilityId
        {
            get { 
                return this._facilityId; 
            }
            set { 
                this._facilityId = value;
            }
        }
        
        /// <summary>
        /// The setter applies no range check, so any int from the JSON, including a negative one,
        /// is kept as it is.
        /// </summary>
        private int _experiencePoint;

        [JsonProperty("experience_point", Required = Required.Default)]
        public virtual int experiencePoint
        {
            get { 
                return this._experiencePoint; 
            }
            set { 
                this._experiencePoint = value;
            }
        }
    }
}
