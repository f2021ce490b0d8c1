/*
 * Maps the appeal list scout response: the user appeals and a count of team offers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutListAppealResponseGenerated : AbstractEntity, ScoutListAppealResponseEntity
{
    private List<UserAppealOfferData> _userAppeals;
    [Newtonsoft.Json.JsonProperty("user_appeals")]
    public virtual List<UserAppealOfferData> userAppeals { get { return _userAppeals; } set { _userAppeals = value; } }

    /// <summary>
    /// Plain int, so a missing "team_offer_num" reads as 0 offers.
    /// </summary>
    private int _teamOfferNum;
    [Newtonsoft.Json.JsonProperty("team_offer_num")]
    public virtual int teamOfferNum { get { return _teamOfferNum; } set { _teamOfferNum = value; } }

}
}
