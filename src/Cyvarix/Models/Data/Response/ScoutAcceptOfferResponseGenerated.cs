/*
 * Maps the accept-offer scout response to a team object and a team coach object, read from "team"
 * and "team_coach". Either stays null if its key is absent.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutAcceptOfferResponseGenerated : AbstractEntity, ScoutAcceptOfferResponseEntity
{
    private TeamLargeData _team;
    [Newtonsoft.Json.JsonProperty("team")]
    public virtual TeamLargeData team { get { return _team; } set { _team = value; } }

    private TeamCoachLargeData _teamCoach;
    [Newtonsoft.Json.JsonProperty("team_coach")]
    public virtual TeamCoachLargeData teamCoach { get { return _teamCoach; } set { _teamCoach = value; } }

}
}
