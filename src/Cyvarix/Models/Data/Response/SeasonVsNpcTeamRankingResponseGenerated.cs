/*
 * Maps one page of the season ranking against NPC teams: created and updated timestamps, a pager,
 * season data, a list of ranked teams and an is-updated flag. It implements
 * DateModifiedAuditEntity and WithPageEntity alongside its own entity interface.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SeasonVsNpcTeamRankingResponseGenerated : AbstractEntity, DateModifiedAuditEntity, SeasonVsNpcTeamRankingResponseEntity, WithPageEntity
{
    /// <summary>
    /// Both timestamps pass through DateTimeConverter; a missing key leaves DateTime.MinValue.
    /// </summary>
    private DateTime _createdAt;
    [Newtonsoft.Json.JsonProperty("created_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime createdAt { get { return _createdAt; } set { _createdAt = value; } }

    private DateTime _updatedAt;
    [Newtonsoft.Json.JsonProperty("updated_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime updatedAt { get { return _updatedAt; } set { _updatedAt = value; } }

    private PagerData _pager;
    [Newtonsoft.Json.JsonProperty("pager")]
    public virtual PagerData pager { get { return _pager; } set { _pager = value; } }

    private SeasonLargeData _season;
    [Newtonsoft.Json.JsonProperty("season")]
    public virtual SeasonLargeData season { get { return _season; } set { _season = value; } }

    /// <summary>
    /// Null, not empty, when "teams" is absent, so guard against null before iterating.
    /// </summary>
    private List<TeamRankingData> _teams;
    [Newtonsoft.Json.JsonProperty("teams")]
    public virtual List<TeamRankingData> teams { get { return _teams; } set { _teams = value; } }

    private bool _isUpdated;
    [Newtonsoft.Json.JsonProperty("is_updated")]
    [Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
    public virtual bool isUpdated { get { return _isUpdated; } set { _isUpdated = value; } }

}
}
