/*
 * Pairs a user facility id with an experience point count, read from "user_facility_id" and
 * "experience_point". The id is long while the experience is int, so ids beyond 2,147,483,647 fit
 * but experience above that limit cannot be read.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class FacilityExperienceDataGenerated : AbstractEntity, FacilityExperienceDataEntity
    {
        private long _userFacilityId;
        
        private int _experiencePoint;
        
        public FacilityExperienceDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("user_facility_id")]
        public virtual long userFacilityId
        {
            get
            {
                return this._userFacilityId;
            }
            set
            {
                this._userFacilityId = value;
            }
        }
        
        [JsonPropertyAttribute("experience_point")]
        public virtual int experiencePoint
        {
            get
            {
                return this._experiencePoint;
            }
            set
            {
                this._experiencePoint = value;
            }
        }
    }
}
