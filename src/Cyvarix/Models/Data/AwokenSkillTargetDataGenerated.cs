/*
 * Holds one JSON row that refers to an awoken skill by id and carries a target, an effect type and
 * two flags, each bound to a snake_case key. The two bool properties are read and written through
 * the project's BoolConverter rather than Newtonsoft's default bool handling.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Cyvarix.Models.Data.Response;
	using Newtonsoft.Json;

    [Serializable]
    public abstract class AwokenSkillTargetDataGenerated : AbstractEntity, AwokenSkillTargetDataEntity 
    {
	    private	int	_awokenSkillId;
	    private	int	_targetEffectType;
	    private	bool	_isUp;
	    private	int	_target;
	    private	bool	_isAccumulate;

	    [JsonProperty("awoken_skill_id")]
	    public virtual int awokenSkillId{
		    set { this._awokenSkillId = value; }
		    get { return this._awokenSkillId; }
	    }
	    
	    [JsonProperty("target_effect_type")]
	    public virtual int targetEffectType{
		    set { this._targetEffectType = value; }
		    get { return this._targetEffectType; }
	    }
	    
	    /// <summary>
	    /// Whatever JSON form BoolConverter accepts decides how "is_up" is read, and the field
	    /// stays false when the key is absent.
	    /// </summary>
	    [JsonProperty("is_up")]
	    [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
	    public virtual bool isUp{
		    set { this._isUp = value; }
		    get { return this._isUp; }
	    }
	    
	    [JsonProperty("target")]
	    public virtual int target{
		    set { this._target = value; }
		    get { return this._target; }
	    }
	    
	    [JsonProperty("is_accumulate")]
	    [JsonConverter(typeof(Cyvarix.Models.Data.Response.BoolConverter))]
	    public virtual bool isAccumulate{
		    set { this._isAccumulate = value; }
		    get { return this._isAccumulate; }
	    }
    }
}
