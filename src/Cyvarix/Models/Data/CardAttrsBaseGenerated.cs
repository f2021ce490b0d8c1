/*
 * Attribute base on ItemAttrsBase with no fields of its own; its Merge has an empty body, so a
 * merge leaves the object unchanged.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardAttrsBaseGenerated : ItemAttrsBase, CardAttrsBaseEntity, ItemAttrsBaseEntity
    {

        public CardAttrsBaseGenerated()
        {
        }



        public virtual void Merge(
            ItemAttrsBase data)
        { }


    }
}
