/*
 * Binds one enemy record for an event from JSON: ids, a role, a numeric rank with its display
 * name, an enemy name and three integer lists. Scalar fields fall back to 0 or null when their
 * keys are missing. The lists stay null rather than empty, so callers must check them for null
 * before iterating. Accessors are virtual on an abstract class, so a derived type is instantiated.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using System.Collections.Generic;
	using Cyvarix.Models.Data.Response;
	using Newtonsoft.Json;
	using UnityEngine;

    [Serializable]
    public abstract class CampEnemyDataGenerated : AbstractEntity, CampEnemyDataEntity, IdentifiableEntity 
    {
	    private	int	_id;
	    private	int	_eventId;
	    private	int	_role;
	    private	int	_rank;
	    private	string	_rankName;
	    private	string	_enemyName;
	    /// <summary>
	    /// The base getter returns the stored list itself, so a caller's changes to it change this
	    /// entity. Nothing here ties its length to _avatarPartColorIndexes.
	    /// </summary>
	    private	List<int>	_avatarPartIds;
	    private	List<int>	_avatarPartColorIndexes;
	    private	List<int>	_gameItemIds;

	    [JsonProperty("id")]
	    public virtual int id{
		    set { this._id = value; }
		    get { return this._id; }
	    }
	    
	    [JsonProperty("event_id")]
	    public virtual int eventId{
		    set { this._eventId = value; }
		    get { return this._eventId; }
	    }
	    
	    [JsonProperty("role")]
	    public virtual int role{
		    set { this._role = value; }
		    get { return this._role; }
	    }
	    
	    [JsonProperty("rank")]
	    public virtual int rank{
		    set { this._rank = value; }
		    get { return this._rank; }
	    }
	    
	    [JsonProperty("rank_name")]
	    public virtual string rankName{
		    set { this._rankName = value; }
		    get { return this._rankName; }
	    }
	    
	    [JsonProperty("enemy_name")]
	    public virtual string enemyName{
		    set { this._enemyName = value; }
		    get { return this._enemyName; }
	    }
	    
	    [JsonProperty("avatar_part_ids")]
	    public virtual List<int> avatarPartIds{
		    set { this._avatarPartIds = value; }
		    get { return this._avatarPartIds; }
	    }
	    
	    [JsonProperty("avatar_part_color_indexes")]
	    public virtual List<int> avatarPartColorIndexes{
		    set { this._avatarPartColorIndexes = value; }
		    get { return this._avatarPartColorIndexes; }
	    }
	    
	    [JsonProperty("game_item_ids")]
	    public virtual List<int> gameItemIds{
		    set { this._gameItemIds = value; }
		    get { return this._gameItemIds; }
	    }
    }
}
