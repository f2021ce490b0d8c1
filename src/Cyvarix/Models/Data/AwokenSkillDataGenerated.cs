/*
 * Maps one JSON record for an awoken skill onto eleven backing fields through Newtonsoft.Json
 * attributes, so a deserializer fills a concrete subclass key by key and a serializer writes the
 * same snake_case keys back. The class is abstract and every accessor is virtual, so a derived
 * type supplies the instance and may override any property. Keys missing from the input leave
 * fields at their type defaults: 0 for ints and null for strings.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Cyvarix.Const;
	using Cyvarix.Models.Data.Response;
	using Newtonsoft.Json;
	using UnityEngine;

    [Serializable]
    public abstract class AwokenSkillDataGenerated : AbstractEntity, AwokenSkillDataEntity, IdentifiableEntity 
    {
	    private	int	_id;
	    private	string	_name;
	    private	string	_explanation;
	    private	int	_avatarId;
	    private	int	_avatarLevel;
	    private	int	_upperAwokenSkillLevel;
	    /// <summary>
	    /// No converter is attached to "action_type" or "effect_type", so both enums use
	    /// Newtonsoft's default enum handling, and an absent key leaves the enum's zero value.
	    /// </summary>
	    private	Const.SkillActionType	_actionType;
	    private	Const.SkillEffectType	_effectType;
	    private	string	_effectText;
	    private	string	_situationText;
	    private	int	_imageNumber;

	    [JsonProperty("id")]
	    public virtual int id{
		    set { this._id = value; }
		    get { return this._id; }
	    }
	    
	    [JsonProperty("name")]
	    public virtual string name{
		    set { this._name = value; }
		    get { return this._name; }
	    }
	    
	    [JsonProperty("explanation")]
	    public virtual string explanation{
		    set { this._explanation = value; }
		    get { return this._explanation; }
	    }
	    
	    [JsonProperty("avatar_id")]
	    public virtual int avatarId{
		    set { this._avatarId = value; }
		    get { return this._avatarId; }
	    }
	    
	    [JsonProperty("avatar_level")]
	    public virtual int avatarLevel{
		    set { this._avatarLevel = value; }
		    get { return this._avatarLevel; }
	    }
	    
	    [JsonProperty("upper_awoken_skill_level")]
	    public virtual int upperAwokenSkillLevel{
		    set { this._upperAwokenSkillLevel = value; }
		    get { return this._upperAwokenSkillLevel; }
	    }
	    
	    [JsonProperty("action_type")]
	    public virtual Const.SkillActionType actionType{
		    set { this._actionType = value; }
		    get { return this._actionType; }
	    }
	    
	    [JsonProperty("effect_type")]
	    public virtual Const.SkillEffectType effectType{
		    set { this._effectType = value; }
		    get { return this._effectType; }
	    }
	    
	    [JsonProperty("effect_text")]
	    public virtual string effectText{
		    set { this._effectText = value; }
		    get { return this._effectText; }
	    }
	    
	    [JsonProperty("situation_text")]
	    public virtual string situationText{
		    set { this._situationText = value; }
		    get { return this._situationText; }
	    }
	    
	    [JsonProperty("image_number")]
	    public virtual int imageNumber{
		    set { this._imageNumber = value; }
		    get { return this._imageNumber; }
	    }
    }
}
