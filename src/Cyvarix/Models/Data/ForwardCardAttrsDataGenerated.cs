/*
 * Extends CardAttrsBase with one int read from the JSON key "forward", and is concrete so it can
 * be created directly. The forward value is stored as given and is 0 when the key is absent.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using Newtonsoft.Json;
    
    [Serializable()]
    public class ForwardCardAttrsDataGenerated : CardAttrsBase, CardAttrsBaseEntity, ForwardCardAttrsDataEntity, ItemAttrsBaseEntity
    {
        private int _forward;
        
        public ForwardCardAttrsDataGenerated()
        {
        }
        
        [JsonPropertyAttribute("forward")]
        public virtual int forward
        {
            get
            {
                return this._forward;
            }
            set
            {
                this._forward = value;
            }
        }
        
        public virtual void Merge(CardAttrsBase data)
        {
        }
    }
}
