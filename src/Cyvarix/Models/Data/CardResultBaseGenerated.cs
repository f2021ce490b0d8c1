/*
 * Abstract result base that holds the list of squares read from the "squares" key. The virtual
 * property hands out the stored list itself, or null when the key was missing.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CardResultBaseGenerated : AbstractEntity, 
        CardResultBaseEntity
    {
        /// <summary>
        /// Newtonsoft.Json keeps the JSON array order, so index 0 is the first square in the
        /// payload.
        /// </summary>
        private System.Collections.Generic.List<SquareData> _squares;


        public CardResultBaseGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("squares")]
        public virtual System.Collections.Generic.List<SquareData> squares
        {
            get { return _squares; }
            set { _squares = value; }
        }


    }
}
