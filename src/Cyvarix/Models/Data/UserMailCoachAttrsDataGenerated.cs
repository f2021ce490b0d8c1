/*
 * Holds an abstract record with an int coach_id and a list of EquippedAvatarPartData, mapped by
 * Newtonsoft.Json through plain virtual get/set properties.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserMailCoachAttrsDataGenerated : AbstractEntity, UserMailCoachAttrsDataEntity
    {

        private int _coachId;

        [JsonProperty("coach_id", Required = Required.Default)]
        public virtual int coachId
        {
            get { 
                return this._coachId; 
            }
            set { 
                this._coachId = value;
            }
        }
        
        /// <summary>
        /// Null when avatar_parts is absent and empty for an empty JSON array; this class never
        /// creates the list itself.
        /// </summary>
        private List<EquippedAvatarPartData> _avatarParts;

        [JsonProperty("avatar_parts", Required = Required.Default)]
        public virtual List<EquippedAvatarPartData> avatarParts
        {
            get { 
                return this._avatarParts; 
            }
            set { 
                this._avatarParts = value;
            }
        }
    }
}
