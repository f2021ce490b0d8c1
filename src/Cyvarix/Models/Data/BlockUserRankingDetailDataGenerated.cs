/*
 * Adds a nested team and equipped player to a ranking row. Merge refreshes only the three ranking
 * numbers from a plain ranking row.
 */
namespace Cyvarix.Models.Data
{
	using System;
using Newtonsoft.Json;

    [Serializable]
    public class BlockUserRankingDetailDataGenerated : BlockUserRankingData, BlockUserRankingDataEntity, BlockUserRankingDetailDataEntity, SortableEntity
    {
	    private	TeamMinimumData	_team;
	    private	EquippedPlayerData	_equippedPlayer;

	    [JsonProperty("team")]
	    public virtual TeamMinimumData team{
		    set { this._team = value; }
		    get { return this._team; }
	    }
	    
	    [JsonProperty("equipped_player")]
	    public virtual EquippedPlayerData equippedPlayer{
		    set { this._equippedPlayer = value; }
		    get { return this._equippedPlayer; }
	    }

	    /// <summary>
	    /// Copies sortOrder, rank and count; team and equippedPlayer keep their current objects. A
	    /// null data throws NullReferenceException.
	    /// </summary>
	    public virtual void Merge (BlockUserRankingData data)
	    {
		    this.sortOrder = data.sortOrder;
		    this.rank = data.rank;
		    this.count = data.count;
	    }
    }
}
