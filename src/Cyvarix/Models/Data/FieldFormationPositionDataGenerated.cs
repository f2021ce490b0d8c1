/*
 * Places one position on the field: an id, a position id, a sort order, a formation id and x and y
 * coordinates, read from snake_case keys. formationId is a plain int, and no formation object is
 * held or looked up. Nothing here orders rows either: sortOrder is kept as given for callers that
 * sort by it.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class FieldFormationPositionDataGenerated : AbstractEntity, FieldFormationPositionDataEntity, IdentifiableEntity, PositionEntity, SortableEntity
    {
        private int _id;
        
        private int _positionId;
        
        private int _sortOrder;
        
        private int _formationId;
        
        /// <summary>
        /// fieldX and fieldY are signed ints stored without a range check, so negative or very
        /// large coordinates pass through unchanged. Both are 0 when absent.
        /// </summary>
        private int _fieldX;
        
        private int _fieldY;
        
        public FieldFormationPositionDataGenerated()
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
        
        [JsonPropertyAttribute("position_id")]
        public virtual int positionId
        {
            get
            {
                return this._positionId;
            }
            set
            {
                this._positionId = value;
            }
        }
        
        [JsonPropertyAttribute("sort_order")]
        public virtual int sortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                this._sortOrder = value;
            }
        }
        
        [JsonPropertyAttribute("formation_id")]
        public virtual int formationId
        {
            get
            {
                return this._formationId;
            }
            set
            {
                this._formationId = value;
            }
        }
        
        [JsonPropertyAttribute("field_x")]
        public virtual int fieldX
        {
            get
            {
                return this._fieldX;
            }
            set
            {
                this._fieldX = value;
            }
        }
        
        [JsonPropertyAttribute("field_y")]
        public virtual int fieldY
        {
            get
            {
                return this._fieldY;
            }
            set
            {
                this._fieldY = value;
            }
        }
    }
}
