/*
 * Extends SquareAttrsBase with the user facility held on a square, read from "user_facility"; the
 * class is concrete.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public class FacilitySquareAttrsDataGenerated : SquareAttrsBase, FacilitySquareAttrsDataEntity, SquareAttrsBaseEntity
    {
        private UserFacilityLargeData _userFacility;
        
        public FacilitySquareAttrsDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("user_facility")]
        public virtual UserFacilityLargeData userFacility
        {
            get
            {
                return this._userFacility;
            }
            set
            {
                this._userFacility = value;
            }
        }
        
        /// <summary>
        /// Copies only reverseSquare from data; userFacility is left as it is, so merging keeps the
        /// facility already held.
        /// </summary>
        public virtual void Merge(SquareAttrsBase data)
        {
            this.reverseSquare = data.reverseSquare;
        }
    }
}
