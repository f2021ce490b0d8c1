/*
 * Maps the practice list response: the user's areas from "user_areas" and a team band object from
 * "team_band".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeListResponseGenerated : AbstractEntity, PracticeListResponseEntity
{
    /// <summary>
    /// Null, not an empty list, when the key is missing.
    /// </summary>
    private List<UserAreaLargeData> _userAreas;
    [Newtonsoft.Json.JsonProperty("user_areas")]
    public virtual List<UserAreaLargeData> userAreas { get { return _userAreas; } set { _userAreas = value; } }

    private TeamBandLargeData _teamBand;
    [Newtonsoft.Json.JsonProperty("team_band")]
    public virtual TeamBandLargeData teamBand { get { return _teamBand; } set { _teamBand = value; } }

}
}
