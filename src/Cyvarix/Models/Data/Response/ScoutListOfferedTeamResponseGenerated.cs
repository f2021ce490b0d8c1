/*
 * Maps the offered-team scout response to a list of user appeal offers from "user_appeals", which
 * is null when the key is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutListOfferedTeamResponseGenerated : AbstractEntity, ScoutListOfferedTeamResponseEntity
{
    private List<UserAppealOfferLargeData> _userAppeals;
    [Newtonsoft.Json.JsonProperty("user_appeals")]
    public virtual List<UserAppealOfferLargeData> userAppeals { get { return _userAppeals; } set { _userAppeals = value; } }

}
}
