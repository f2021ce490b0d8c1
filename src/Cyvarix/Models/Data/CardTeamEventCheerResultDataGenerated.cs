/*
 * Abstract wrapper for one cheer object under "team_event_cheer". Apart from that key and the
 * property name, it has the same shape as the event cheer result, and the reference stays null
 * when absent.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public abstract class CardTeamEventCheerResultDataGenerated : AbstractEntity, 
        CardTeamEventCheerResultDataEntity
    {
        private CheerData _teamEventCheer;


        public CardTeamEventCheerResultDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("team_event_cheer")]
        public virtual CheerData teamEventCheer
        {
            get { return _teamEventCheer; }
            set { _teamEventCheer = value; }
        }


    }
}
