/*
 * Attribute record on CardAttrsBase that holds one dice count read from the "dice_count" key.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardDiceCountAttrsDataGenerated : CardAttrsBase, 
        CardAttrsBaseEntity, CardDiceCountAttrsDataEntity, ItemAttrsBaseEntity
    {
        private int _diceCount;


        public CardDiceCountAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("dice_count")]
        public virtual int diceCount
        {
            get { return _diceCount; }
            set { _diceCount = value; }
        }

        /// <summary>
        /// Empty body, so merging from another CardAttrsBase keeps this object's diceCount even
        /// when the source has a different count.
        /// </summary>
        public virtual void Merge(
            CardAttrsBase data)
        { }


    }
}
