/*
 * Extends the user ranking record with team and equipped player data, read from "team" and
 * "equipped_player". It is not abstract, so it can be created directly.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public class EventUserRankingDetailDataGenerated : EventUserRankingLargeData, EventUserRankingDetailDataEntity, EventUserRankingLargeDataEntity, RankingDataEntity, SortableEntity
    {
        private TeamMinimumData _team;
        
        private EquippedPlayerData _equippedPlayer;
        
        public EventUserRankingDetailDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("team")]
        public virtual TeamMinimumData team
        {
            get
            {
                return this._team;
            }
            set
            {
                this._team = value;
            }
        }
        
        [JsonPropertyAttribute("equipped_player")]
        public virtual EquippedPlayerData equippedPlayer
        {
            get
            {
                return this._equippedPlayer;
            }
            set
            {
                this._equippedPlayer = value;
            }
        }
        
        /// <summary>
        /// Copies sortOrder, rank, point and pointType from data but leaves team and equippedPlayer
        /// untouched, so fresh ranking numbers replace old ones without losing the detail objects.
        /// A null data throws NullReferenceException on the first read.
        /// </summary>
        public virtual void Merge(EventUserRankingLargeData data)
        {
            this.sortOrder = data.sortOrder;
            this.rank = data.rank;
            this.point = data.point;
            this.pointType = data.pointType;
        }
    }
}
