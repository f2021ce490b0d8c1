/*
 * Maps the response that shows the user's own appeal to one UserAppealLargeData object from
 * "user_appeal".
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutShowMyAppealResponseGenerated : AbstractEntity, ScoutShowMyAppealResponseEntity
{
    private UserAppealLargeData _userAppeal;
    [Newtonsoft.Json.JsonProperty("user_appeal")]
    public virtual UserAppealLargeData userAppeal { get { return _userAppeal; } set { _userAppeal = value; } }

}
}
