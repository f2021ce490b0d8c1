/*
 * Pairs an id with a list of GachaOddsData entries read from "odds_list", where each element holds
 * one grade and its percentage text. The getter returns the stored list itself, and it is null
 * rather than empty when the key is absent.
 */
using Cyvarix.Models.Data.Response;

namespace Cyvarix.Models.Data
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    [Serializable()]
    public abstract class GachaWithOddsListDataGenerated : AbstractEntity, GachaWithOddsListDataEntity, IdentifiableEntity
    {
        private int _id;
        
        private List<GachaOddsData> _oddsList;
        
        public GachaWithOddsListDataGenerated()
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
        
        [JsonPropertyAttribute("odds_list")]
        public virtual List<GachaOddsData> oddsList
        {
            get
            {
                return this._oddsList;
            }
            set
            {
                this._oddsList = value;
            }
        }
    }
}
