/*
 * Maps one page of the season ranking against NPC teams: audit timestamps, a pager, the season,
 * the ranked teams and an update flag. Its properties, keys and converters match the season NPC
 * ranking response one for one; only the class name and one entity interface differ.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SeasonVsNpcTeamRankingContainsTeamResponseGenerated : AbstractEntity, DateModifiedAuditEntity, SeasonVsNpcTeamRankingContainsTeamResponseEntity, WithPageEntity
{
    /// <summary>
    /// createdAt and updatedAt are parsed by DateTimeConverter and stay DateTime.MinValue when
    /// absent.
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

    private List<TeamRankingData> _teams;
    [Newtonsoft.Json.JsonProperty("teams")]
    public virtual List<TeamRankingData> teams { get { return _teams; } set { _teams = value; } }

    /// <summary>
    /// Read through BoolConverter; false when the key is missing.
    /// </summary>
    private bool _isUpdated;
    [Newtonsoft.Json.JsonProperty("is_updated")]
    [Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
    public virtual bool isUpdated { get { return _isUpdated; } set { _isUpdated = value; } }

}
}
