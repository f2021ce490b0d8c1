/*
 * Maps the response that shows the user's own team appeal to one TeamAppealLargeData from the
 * "team" key.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutShowMyTeamAppealResponseGenerated : AbstractEntity, ScoutShowMyTeamAppealResponseEntity
{
    private TeamAppealLargeData _team;
    [Newtonsoft.Json.JsonProperty("team")]
    public virtual TeamAppealLargeData team { get { return _team; } set { _team = value; } }

}
}
