/*
 * Holds one row of a team ranking for an event: rank, sort order, point type, point and a
 * TeamMinimumData summary of the team. rank and sortOrder are read independently from "rank" and
 * "sort_order". Nothing here derives one from the other or checks that they agree. The user
 * ranking row implements the same EventRankingEntity interface and carries these five members plus
 * an equipped player.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventTeamRankingDataGenerated : AbstractEntity, EventRankingEntity, EventTeamRankingDataEntity
    {
        private int _rank;
        
        private int _sortOrder;
        
        private Const.EventPointType _type;
        
        private long _point;
        
        /// <summary>
        /// team stays null when the key is absent, so readers must check it before touching its
        /// members.
        /// </summary>
        private TeamMinimumData _team;
        
        public EventTeamRankingDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("rank")]
        public virtual int rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }
        
        [JsonPropertyAttribute("sort_order")]
        public virtual int sortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                this._sortOrder = value;
            }
        }
        
        [JsonPropertyAttribute("type")]
        public virtual Const.EventPointType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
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
    }
}
