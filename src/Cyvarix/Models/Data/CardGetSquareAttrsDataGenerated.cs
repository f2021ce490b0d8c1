/*
 * Square attribute record on SquareAttrsBase that lists integer item identifiers from "item_ids".
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardGetSquareAttrsDataGenerated : SquareAttrsBase, 
        CardGetSquareAttrsDataEntity, SquareAttrsBaseEntity
    {
        private System.Collections.Generic.List<int> _itemIds;


        public CardGetSquareAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("item_ids")]
        public virtual System.Collections.Generic.List<int> itemIds
        {
            get { return _itemIds; }
            set { _itemIds = value; }
        }

        public virtual void Merge(
            SquareAttrsBase data)
        {
            // Only reverseSquare comes from the source; itemIds is left alone, so a merged object
            // keeps its own identifier list, or null if it never had one.
            reverseSquare = data.reverseSquare;
        }


    }
}
