/*
 * Binds one JSON row to an integer rate, keyed by an event id, a camp enemy id and a result type,
 * with each field mapped to its snake_case key. The accessors are virtual on an abstract class, so
 * a derived type is instantiated.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Cyvarix.Models.Data.Response;
	using Newtonsoft.Json;
	using UnityEngine;

    [Serializable]
    public abstract class CampDefenderRateDataGenerated : AbstractEntity, CampDefenderRateDataEntity 
    {
	    private	int	_eventId;
	    private	int	_campEnemyId;
	    private	int	_resultType;
	    private	int	_rate;

	    [JsonProperty("event_id")]
	    public virtual int eventId{
		    set { this._eventId = value; }
		    get { return this._eventId; }
	    }
	    
	    [JsonProperty("camp_enemy_id")]
	    public virtual int campEnemyId{
		    set { this._campEnemyId = value; }
		    get { return this._campEnemyId; }
	    }
	    
	    [JsonProperty("result_type")]
	    public virtual int resultType{
		    set { this._resultType = value; }
		    get { return this._resultType; }
	    }
	    
	    /// <summary>
	    /// The rate is stored as the raw integer from "rate", with no scale or bound applied.
	    /// </summary>
	    [JsonProperty("rate")]
	    public virtual int rate{
		    set { this._rate = value; }
		    get { return this._rate; }
	    }
    }
}
