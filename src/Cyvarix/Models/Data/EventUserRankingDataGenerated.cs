/*
 * Holds one row of a user ranking for an event. It carries the same rank, sortOrder, type, point
 * and team members as the team ranking row, plus an EquippedPlayerData entry. Both row types
 * implement EventRankingEntity, so either can be passed where that interface is expected, and this
 * type adds the player data on top.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class EventUserRankingDataGenerated : AbstractEntity, EventRankingEntity, EventUserRankingDataEntity
    {
        private int _rank;
        
        private int _sortOrder;
        
        private Const.EventPointType _type;
        
        /// <summary>
        /// point is long, as on the team row, so totals above 2,147,483,647 still fit.
        /// </summary>
        private long _point;
        
        private TeamMinimumData _team;
        
        /// <summary>
        /// equippedPlayer and team are references read from their own JSON objects. Either stays
        /// null when its key is missing, and the getters return the stored instances rather than
        /// copies.
        /// </summary>
        private EquippedPlayerData _equippedPlayer;
        
        public EventUserRankingDataGenerated()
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
    }
}
