/*
 * Carries one ranking row from JSON: a sort key, a rank and a count. Each is an int bound to its
 * snake_case key and stays 0 when that key is absent.
 */
namespace Cyvarix.Models.Data
{
	using System;
using Newtonsoft.Json;

    [Serializable]
    public abstract class BlockUserRankingDataGenerated : AbstractEntity, BlockUserRankingDataEntity, SortableEntity 
    {
	    private	int	_sortOrder;
	    private	int	_rank;
	    private	int	_count;

	    [JsonProperty("sort_order")]
	    public virtual int sortOrder{
		    set { this._sortOrder = value; }
		    get { return this._sortOrder; }
	    }
	    
	    [JsonProperty("rank")]
	    public virtual int rank{
		    set { this._rank = value; }
		    get { return this._rank; }
	    }
	    
	    [JsonProperty("count")]
	    public virtual int count{
		    set { this._count = value; }
		    get { return this._count; }
	    }
    }
}
