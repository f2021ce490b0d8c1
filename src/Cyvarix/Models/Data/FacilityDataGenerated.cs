/*
 * Describes one facility: its id, a facility group number, a name, an effect type, an ability type
 * and an image number, each read from the matching snake_case JSON key. facilityGroup and
 * effectType are plain ints, while abilityType is typed as Const.AbilityType. The class does no
 * lookups and does not check that any of the numbers refer to existing data.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class FacilityDataGenerated : AbstractEntity, FacilityDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private int _facilityGroup;
        
        private string _name;
        
        private int _effectType;
        
        private Const.AbilityType _abilityType;
        
        /// <summary>
        /// imageNumber is kept as a bare number. Nothing here turns it into a path or checks its
        /// range, and 0 is also what an absent key gives.
        /// </summary>
        private int _imageNumber;
        
        public FacilityDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [JsonPropertyAttribute("facility_group")]
        public virtual int facilityGroup
        {
            get
            {
                return this._facilityGroup;
            }
            set
            {
                this._facilityGroup = value;
            }
        }
        
        [JsonPropertyAttribute("name")]
        public virtual string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [JsonPropertyAttribute("effect_type")]
        public virtual int effectType
        {
            get
            {
                return this._effectType;
            }
            set
            {
                this._effectType = value;
            }
        }
        
        [JsonPropertyAttribute("ability_type")]
        public virtual Const.AbilityType abilityType
        {
            get
            {
                return this._abilityType;
            }
            set
            {
                this._abilityType = value;
            }
        }
        
        [JsonPropertyAttribute("image_number")]
        public virtual int imageNumber
        {
            get
            {
                return this._imageNumber;
            }
            set
            {
                this._imageNumber = value;
            }
        }
    }
}
