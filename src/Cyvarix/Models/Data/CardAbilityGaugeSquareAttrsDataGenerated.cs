/*
 * Attribute record on CardAttrsBase that holds one ability type enum read from "ability_type".
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardAbilityGaugeSquareAttrsDataGenerated : CardAttrsBase, 
        CardAbilityGaugeSquareAttrsDataEntity, CardAttrsBaseEntity, ItemAttrsBaseEntity
    {
        private Const.AbilityType _abilityType;


        public CardAbilityGaugeSquareAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("ability_type")]
        public virtual Const.AbilityType abilityType
        {
            get { return _abilityType; }
            set { _abilityType = value; }
        }

        /// <summary>
        /// Empty body: merging from another CardAttrsBase copies nothing, so abilityType stays as
        /// it was.
        /// </summary>
        public virtual void Merge(
            CardAttrsBase data)
        { }


    }
}
