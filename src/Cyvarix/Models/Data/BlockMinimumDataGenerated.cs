/*
 * Holds the smallest block record from JSON: a long id, a league id and a name, each mapped to its
 * snake_case key.
 */
namespace Cyvarix.Models.Data
{
	using System;
using Newtonsoft.Json;

    [Serializable]
    public abstract class BlockMinimumDataGenerated : AbstractEntity, BlockMinimumDataEntity, IdentifiableLongEntity, LeagueEntity 
    {
	    /// <summary>
	    /// This id is a long, unlike the int ids of the other records here, so values beyond the
	    /// Int32 range still fit.
	    /// </summary>
	    private	long	_id;
	    private	int	_leagueId;
	    private	string	_name;

	    [JsonProperty("id")]
	    public virtual long id{
		    set { this._id = value; }
		    get { return this._id; }
	    }
	    
	    [JsonProperty("league_id")]
	    public virtual int leagueId{
		    set { this._leagueId = value; }
		    get { return this._leagueId; }
	    }
	    
	    [JsonProperty("name")]
	    public virtual string name{
		    set { this._name = value; }
		    get { return this._name; }
	    }
    }
}
