/*
 * Abstract record that pairs an integer id with an integer strategy type, read from "id" and
 * "strategy_type"; both default to 0 when absent.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CoachDataGenerated : AbstractEntity, CoachDataEntity, 
        IdentifiableEntity, StrategyTypeEntity
    {
        private int _id;

        /// <summary>
        /// Kept as a raw int rather than an enum, so any integer in the payload is stored without a
        /// check.
        /// </summary>
        private int _strategyType;


        public CoachDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("id")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Newtonsoft.Json.JsonProperty("strategy_type")]
        public virtual int strategyType
        {
            get { return _strategyType; }
            set { _strategyType = value; }
        }


    }
}
