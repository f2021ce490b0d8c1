/*
 * Adds an event point and its point type, read from "point" and "point_type", to the ranking
 * values inherited from RankingData.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public class EventUserRankingLargeDataGenerated : RankingData, EventUserRankingLargeDataEntity, RankingDataEntity, SortableEntity
    {
        private long _point;
        
        private Const.EventPointType _pointType;
        
        public EventUserRankingLargeDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("point")]
        public virtual long point
        {
            get
            {
                return this._point;
            }
            set
            {
                this._point = value;
            }
        }
        
        [JsonPropertyAttribute("point_type")]
        public virtual Const.EventPointType pointType
        {
            get
            {
                return this._pointType;
            }
            set
            {
                this._pointType = value;
            }
        }
        
        /// <summary>
        /// Copies only sortOrder and rank from data; point and pointType keep their current values,
        /// since a plain RankingData carries neither. A null data throws on the first read.
        /// </summary>
        public virtual void Merge(RankingData data)
        {
            this.sortOrder = data.sortOrder;
            this.rank = data.rank;
        }
    }
}
