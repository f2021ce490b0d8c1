/*
 * Result record on CardResultBase whose Merge takes the squares list from another result.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardAbilityGaugeSquareResultDataGenerated : CardResultBase, 
        CardAbilityGaugeSquareResultDataEntity, CardResultBaseEntity
    {

        public CardAbilityGaugeSquareResultDataGenerated()
        {
        }



        public virtual void Merge(
            CardResultBase data)
        {
            // Copies the list reference, not its elements, so both objects then share one list,
            // and a null source list sets this one to null.
            squares = data.squares;
        }


    }
}
