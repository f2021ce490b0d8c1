/*
 * Item attribute record on ItemAttrsBase that holds a float ratio from the "ratio" key; its Merge
 * has an empty body.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class ChanceBallAttrsDataGenerated : ItemAttrsBase, 
        ChanceBallAttrsDataEntity, ItemAttrsBaseEntity
    {
        /// <summary>
        /// Taken as sent with no clamping, so 1.5 or a negative value is kept unchanged.
        /// </summary>
        private float _ratio;


        public ChanceBallAttrsDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("ratio")]
        public virtual float ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }

        public virtual void Merge(
            ItemAttrsBase data)
        { }


    }
}
