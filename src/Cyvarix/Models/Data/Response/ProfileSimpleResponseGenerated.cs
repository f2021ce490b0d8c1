/*
 * Maps a short profile response for a player: friend status, player and team summaries, a team
 * member ranking, and an optional position wish.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ProfileSimpleResponseGenerated : AbstractEntity, FriendStatusEntity, ProfileSimpleResponseEntity
{
    /// <summary>
    /// Deserialized into the Const.FriendStatus enum with no converter attribute, so Json.NET's
    /// default enum handling applies. A missing key leaves the enum's zero value.
    /// </summary>
    private Const.FriendStatus _friendStatus;
    [Newtonsoft.Json.JsonProperty("friend_status")]
    public virtual Const.FriendStatus friendStatus { get { return _friendStatus; } set { _friendStatus = value; } }

    private ProfilePlayerSimpleData _player;
    [Newtonsoft.Json.JsonProperty("player")]
    public virtual ProfilePlayerSimpleData player { get { return _player; } set { _player = value; } }

    private TeamMinimumData _team;
    [Newtonsoft.Json.JsonProperty("team")]
    public virtual TeamMinimumData team { get { return _team; } set { _team = value; } }

    private TeamMemberRankingLargeData _teamMemberRanking;
    [Newtonsoft.Json.JsonProperty("team_member_ranking")]
    public virtual TeamMemberRankingLargeData teamMemberRanking { get { return _teamMemberRanking; } set { _teamMemberRanking = value; } }

    /// <summary>
    /// Nullable, so a missing or null wish stays null rather than 0.
    /// </summary>
    private int? _positionTypeWish;
    [Newtonsoft.Json.JsonProperty("position_type_wish")]
    public virtual int? positionTypeWish { get { return _positionTypeWish; } set { _positionTypeWish = value; } }

}
}
