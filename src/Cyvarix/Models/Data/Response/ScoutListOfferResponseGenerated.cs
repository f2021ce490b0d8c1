/*
 * Maps a paged list of team appeals, with the pager object from "pager" and the team entries from
 * "teams". It also implements WithPageEntity.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutListOfferResponseGenerated : AbstractEntity, ScoutListOfferResponseEntity, WithPageEntity
{
    private PagerData _pager;
    [Newtonsoft.Json.JsonProperty("pager")]
    public virtual PagerData pager { get { return _pager; } set { _pager = value; } }

    private List<TeamAppealLargeData> _teams;
    [Newtonsoft.Json.JsonProperty("teams")]
    public virtual List<TeamAppealLargeData> teams { get { return _teams; } set { _teams = value; } }

}
}
