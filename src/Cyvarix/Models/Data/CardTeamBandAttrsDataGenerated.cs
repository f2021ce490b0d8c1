/*
 * Attribute record on CardAttrsBase with no fields of its own; Merge has an empty body, so merging
 * from another CardAttrsBase changes nothing.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardTeamBandAttrsDataGenerated : CardAttrsBase, 
        CardAttrsBaseEntity, CardTeamBandAttrsDataEntity, ItemAttrsBaseEntity
    {

        public CardTeamBandAttrsDataGenerated()
        {
        }



        public virtual void Merge(
            CardAttrsBase data)
        { }


    }
}
