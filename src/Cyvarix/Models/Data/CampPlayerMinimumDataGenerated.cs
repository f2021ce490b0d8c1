/*
 * Carries a list of equipped avatar parts read from the "player_avatar_parts" JSON key, through a
 * virtual property that returns or replaces the list reference.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CampPlayerMinimumDataGenerated : AbstractEntity, 
        CampPlayerMinimumDataEntity, EquippedAvatarPartPlayerEntity
    {
        /// <summary>
        /// Null until set or filled from JSON; the setter keeps the caller's list itself, so later
        /// edits to that list show through the property.
        /// </summary>
        private System.Collections.Generic.List<EquippedAvatarPartData> _playerAvatarParts;


        public CampPlayerMinimumDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("player_avatar_parts")]
        public virtual System.Collections.Generic.List<EquippedAvatarPartData> playerAvatarParts
        {
            get { return _playerAvatarParts; }
            set { _playerAvatarParts = value; }
        }


    }
}
