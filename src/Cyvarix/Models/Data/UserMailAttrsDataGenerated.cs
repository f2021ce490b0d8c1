/*
 * Holds an abstract record with one nullable avatar_id, mapped by Newtonsoft.Json; null means the
 * key was absent or null, kept apart from an id of 0.
 */
#pragma warning disable 0108
namespace Cyvarix.Models.Data
{
    using global::System;
    using Newtonsoft.Json;

    [Serializable]
    public abstract class UserMailAttrsDataGenerated : AbstractEntity, UserMailAttrsDataEntity
    {

        private Nullable<int> _avatarId;

        [JsonProperty("avatar_id", Required = Required.Default)]
        public virtual Nullable<int> avatarId
        {
            get { 
                return this._avatarId; 
            }
            set { 
                this._avatarId = value;
            }
        }
    }
}
