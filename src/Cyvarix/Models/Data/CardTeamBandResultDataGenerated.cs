/*
 * Result record on CardResultBase that adds a team band object from "team_band" to the squares
 * list it inherits.
 */
using System;

namespace Cyvarix.Models.Data
{
    [System.Serializable]
    public class CardTeamBandResultDataGenerated : CardResultBase, 
        CardResultBaseEntity, CardTeamBandResultDataEntity
    {
        private TeamBandLargeData _teamBand;


        public CardTeamBandResultDataGenerated()
        {
        }



        [Newtonsoft.Json.JsonProperty("team_band")]
        public virtual TeamBandLargeData teamBand
        {
            get { return _teamBand; }
            set { _teamBand = value; }
        }

        public virtual void Merge(
            CardResultBase data)
        {
            // Takes only squares from the source, by reference; teamBand is not touched, so this
            // object keeps its own band after a merge.
            squares = data.squares;
        }


    }
}
