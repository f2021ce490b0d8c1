/*
 * Holds the player-related extras that can travel with a mail, namely an equipped game item, a
 * list of avatar parts and a country id. Each value is mapped to its snake_case JSON key and
 * stored without checks.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
using Extensions;
namespace Cyvarix.Models.Data{
    [Serializable]
    public abstract class UserMailPlayerAttrsDataGenerated : AbstractEntity,  UserMailPlayerAttrsDataEntity {

        private EquippedGameItemData _equippedGameItem;
        [JsonProperty("equipped_game_item")]
        public virtual EquippedGameItemData equippedGameItem {
            get {
                return this._equippedGameItem; 
            }
            set {
                this._equippedGameItem = value;
            }
        }

        /// <summary>
        /// Left null, not empty, when "avatar_parts" is absent, so callers must null-check before
        /// iterating. Deserialized JSON fills it with a new list.
        /// </summary>
        private List<EquippedAvatarPartData> _avatarParts;
        [JsonProperty("avatar_parts")]
        public virtual List<EquippedAvatarPartData> avatarParts {
            get {
                return this._avatarParts; 
            }
            set {
                this._avatarParts = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when the key is missing.
        /// </summary>
        private int _countryId;
        [JsonProperty("country_id")]
        public virtual int countryId {
            get {
                return this._countryId; 
            }
            set {
                this._countryId = value;
            }
        }

    }
}
