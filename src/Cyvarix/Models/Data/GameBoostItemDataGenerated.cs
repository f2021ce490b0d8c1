/*
 * Describes one game boost item: id, name, explanation, grade, image number and a code string,
 * each read from a snake_case JSON key. All three strings stay null when their keys are missing,
 * and the ints default to 0. Nothing checks grade or imageNumber against a range.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GameBoostItemDataGenerated : AbstractEntity, GameBoostItemDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private string _name;
        
        private string _explanation;
        
        private int _grade;
        
        private int _imageNumber;
        
        private string _code;
        
        public GameBoostItemDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("id")]
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [JsonPropertyAttribute("name")]
        public virtual string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [JsonPropertyAttribute("explanation")]
        public virtual string explanation
        {
            get
            {
                return this._explanation;
            }
            set
            {
                this._explanation = value;
            }
        }
        
        /// <summary>
        /// grade is a bare int stored as given; any meaning for its values lies outside this class.
        /// </summary>
        [JsonPropertyAttribute("grade")]
        public virtual int grade
        {
            get
            {
                return this._grade;
            }
            set
            {
                this._grade = value;
            }
        }
        
        [JsonPropertyAttribute("image_number")]
        public virtual int imageNumber
        {
            get
            {
                return this._imageNumber;
            }
            set
            {
                this._imageNumber = value;
            }
        }
        
        /// <summary>
        /// code is kept as a free string separate from the numeric id, so both are available to
        /// callers. Nothing here checks that it is unique or non-empty.
        /// </summary>
        [JsonPropertyAttribute("code")]
        public virtual string code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
    }
}
