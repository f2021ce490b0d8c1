/*
 * Abstract JSON model for a trophy definition, extended by TrophyData, which supplies the
 * ParameterType enum used here. It holds id, category, reward type, parameter type, name,
 * explanation and an optional item id, each read from a snake_case key into a plain backing field.
 */
using System;
using Cyvarix.Models.Data;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// トロフィーの基本的に共通なデータを詰め込んだもの
    /// </summary>
    [Serializable]
    public abstract class TrophyDataGenerated : AbstractEntity, IdentifiableEntity, TrophyDataEntity
    {
        #region プロパティー群
        
        /** トロフィーのID */
        private int _id;
        [JsonProperty("id")]
    	public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /** 称号の種別 */
        private int _category;
        /// <summary>
        /// category and type stay raw ints here; no enum is applied to them in this class.
        /// </summary>
        [JsonProperty("category")]
    	public virtual int category
        {
            get { return _category; }
            set { _category = value; }
        }
        
        /** 報酬の種別 */
        private int _type;
        [JsonProperty("type")]
    	public virtual int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /** パラメーターの種別 */
        private TrophyData.ParameterType _parameterType;
        /// <summary>
        /// Read as TrophyData.ParameterType by numeric value, so a JSON 1 becomes Game.
        /// </summary>
        [JsonProperty("parameter_type")]
    	public virtual TrophyData.ParameterType parameterType
        {
            get { return _parameterType; }
            set { _parameterType = value; }
        }
        
        /** 名称 */
        private string _name;
        [JsonProperty("name")]
    	public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /** 説明文 */
        private string _explanation;
        [JsonProperty("explanation")]
    	public virtual string explanation
        {
            get { return _explanation; }
            set { _explanation = value; }
        }
        
        /** アイテムID */
        private int? _itemId;
        /// <summary>
        /// Nullable, so a missing or null item_id leaves null rather than 0, keeping trophies with
        /// no item apart from an item id of 0.
        /// </summary>
        [JsonProperty("item_id")]
    	public virtual int? itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        #endregion /プロパティー群
    
    }
}
