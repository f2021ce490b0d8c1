/*
 * Gives the odds for one game item grade: the grade as an int and the percentage as a string read
 * from "percent". Because the percentage is kept as text, nothing here parses it, and code doing
 * arithmetic on it must convert it first.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GachaOddsDataGenerated : AbstractEntity, GachaOddsDataEntity
    {
        private int _gameItemGrade;
        
        private string _percent;
        
        public GachaOddsDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("game_item_grade")]
        public virtual int gameItemGrade
        {
            get
            {
                return this._gameItemGrade;
            }
            set
            {
                this._gameItemGrade = value;
            }
        }
        
        [JsonPropertyAttribute("percent")]
        public virtual string percent
        {
            get
            {
                return this._percent;
            }
            set
            {
                this._percent = value;
            }
        }
    }
}
