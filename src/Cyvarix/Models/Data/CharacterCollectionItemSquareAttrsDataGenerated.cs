/*
 * Extends the collection-item square attributes with a character type enum and a character id,
 * read from "character_type" and "character_id". Merge copies the shared collection fields from
 * another CollectionItemSquareAttrsData into this one.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CharacterCollectionItemSquareAttrsDataGenerated : CollectionItemSquareAttrsData, 
        CharacterCollectionItemSquareAttrsDataEntity, CollectionItemSquareAttrsDataEntity, 
        SquareAttrsBaseEntity
    {
        /// <summary>
        /// Enum field; it holds the enum's zero value when the key is absent.
        /// </summary>
        private Const.CharacterType _characterType;

        private int _characterId;


        public CharacterCollectionItemSquareAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("character_type")]
        public virtual Const.CharacterType characterType
        {
            get { return _characterType; }
            set { _characterType = value; }
        }

        [Newtonsoft.Json.JsonProperty("character_id")]
        public virtual int characterId
        {
            get { return _characterId; }
            set { _characterId = value; }
        }

        public virtual void Merge(
            CollectionItemSquareAttrsData data)
        {
            // Copies reverseSquare, itemId and amount but not characterType or characterId, so
            // those keep this object's values even when the source is a character square too.
            reverseSquare = data.reverseSquare;
            itemId = data.itemId;
            amount = data.amount;
        }


    }
}
