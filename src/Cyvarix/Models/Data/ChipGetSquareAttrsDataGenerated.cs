/*
 * Square attribute record on SquareAttrsBase with two integer lists read from "stop_chips" and
 * "pass_chips". Its Merge copies only the inherited reverse flag.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class ChipGetSquareAttrsDataGenerated : SquareAttrsBase, 
        ChipGetSquareAttrsDataEntity, SquareAttrsBaseEntity
    {
        /// <summary>
        /// The two lists are independent: nothing ties their lengths or contents together, and
        /// either one is null if its key is absent.
        /// </summary>
        private System.Collections.Generic.List<int> _stopChips;

        private System.Collections.Generic.List<int> _passChips;


        public ChipGetSquareAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("stop_chips")]
        public virtual System.Collections.Generic.List<int> stopChips
        {
            get { return _stopChips; }
            set { _stopChips = value; }
        }

        [Newtonsoft.Json.JsonProperty("pass_chips")]
        public virtual System.Collections.Generic.List<int> passChips
        {
            get { return _passChips; }
            set { _passChips = value; }
        }

        public virtual void Merge(
            SquareAttrsBase data)
        {
            // Copies only reverseSquare; both chip lists keep this object's own references, so a
            // merge never brings in the source's chips.
            reverseSquare = data.reverseSquare;
        }


    }
}
