/*
 * Attribute record on CardAttrsBase with no fields of its own, whose Merge has an empty body and
 * therefore copies nothing from its argument.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardTeamEventCheerAttrsDataGenerated : CardAttrsBase, 
        CardAttrsBaseEntity, CardTeamEventCheerAttrsDataEntity, ItemAttrsBaseEntity
    {

        public CardTeamEventCheerAttrsDataGenerated()
        {
        }



        public virtual void Merge(
            CardAttrsBase data)
        { }


    }
}
