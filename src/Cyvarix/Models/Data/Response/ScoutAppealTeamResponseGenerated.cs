/*
 * Maps the team appeal scout response to one team appeal object from the "team" key.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutAppealTeamResponseGenerated : AbstractEntity, ScoutAppealTeamResponseEntity
{
    private TeamAppealLargeData _team;
    [Newtonsoft.Json.JsonProperty("team")]
    public virtual TeamAppealLargeData team { get { return _team; } set { _team = value; } }

}
}
