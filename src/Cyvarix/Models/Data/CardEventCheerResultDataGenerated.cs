/*
 * Abstract wrapper that carries one cheer object from the "event_cheer" key. The property stores
 * and returns that reference, which stays null when the key is absent.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CardEventCheerResultDataGenerated : AbstractEntity, 
        CardEventCheerResultDataEntity
    {
        private CheerData _eventCheer;


        public CardEventCheerResultDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("event_cheer")]
        public virtual CheerData eventCheer
        {
            get { return _eventCheer; }
            set { _eventCheer = value; }
        }


    }
}
