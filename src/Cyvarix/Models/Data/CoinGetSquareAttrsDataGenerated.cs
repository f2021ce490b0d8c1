/*
 * Square attribute record on SquareAttrsBase with two integer lists read from "stop_coins" and
 * "pass_coins". Its Merge copies only the inherited reverse flag.
 */
using System;
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CoinGetSquareAttrsDataGenerated : SquareAttrsBase, 
        CoinGetSquareAttrsDataEntity, SquareAttrsBaseEntity
    {
        /// <summary>
        /// The two lists are independent: nothing links their lengths or values, and either one is
        /// null if its key is absent.
        /// </summary>
        private System.Collections.Generic.List<int> _stopCoins;

        private System.Collections.Generic.List<int> _passCoins;


        public CoinGetSquareAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("stop_coins")]
        public virtual System.Collections.Generic.List<int> stopCoins
        {
            get { return _stopCoins; }
            set { _stopCoins = value; }
        }

        [Newtonsoft.Json.JsonProperty("pass_coins")]
        public virtual System.Collections.Generic.List<int> passCoins
        {
            get { return _passCoins; }
            set { _passCoins = value; }
        }

        public virtual void Merge(
            SquareAttrsBase data)
        {
            // Copies only reverseSquare; both coin lists keep this object's own references, so a
            // merge never brings in the source's coins.
            reverseSquare = data.reverseSquare;
        }


    }
}
