/*
 * Maps a practice-complete JSON response onto virtual properties, each backed by a private field
 * and bound to a snake_case key through Newtonsoft.Json attributes. The class is abstract, so only
 * a concrete subclass is deserialized. It also implements the tutorial phase status and practice
 * complete entity interfaces.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeCompleteResponseGenerated : AbstractEntity, UserTutorialPhaseStatusEntity, PracticeCompleteResponseEntity
{
    private UserTutorialPhaseLargeData _userTutorialPhase;
    [Newtonsoft.Json.JsonProperty("user_tutorial_phase")]
    public virtual UserTutorialPhaseLargeData userTutorialPhase { get { return _userTutorialPhase; } set { _userTutorialPhase = value; } }

    /// <summary>
    /// Nullable, so an absent or null "coin" key leaves null rather than 0, and callers can tell a
    /// missing amount from a zero one; chip works the same way.
    /// </summary>
    private int? _coin;
    [Newtonsoft.Json.JsonProperty("coin")]
    public virtual int? coin { get { return _coin; } set { _coin = value; } }

    private int? _chip;
    [Newtonsoft.Json.JsonProperty("chip")]
    public virtual int? chip { get { return _chip; } set { _chip = value; } }

    /// <summary>
    /// Non-nullable, so a missing "friendship" key leaves 0, and 0 can mean either a real zero or
    /// no value; beforeFriendship behaves the same.
    /// </summary>
    private int _friendship;
    [Newtonsoft.Json.JsonProperty("friendship")]
    public virtual int friendship { get { return _friendship; } set { _friendship = value; } }

    private int _beforeFriendship;
    [Newtonsoft.Json.JsonProperty("before_friendship")]
    public virtual int beforeFriendship { get { return _beforeFriendship; } set { _beforeFriendship = value; } }

    private PlayerLargeData _player;
    [Newtonsoft.Json.JsonProperty("player")]
    public virtual PlayerLargeData player { get { return _player; } set { _player = value; } }

    /// <summary>
    /// Left null, not empty, when "user_items" is absent; the other lists behave the same.
    /// </summary>
    private List<UserItemLargeData> _userItems;
    [Newtonsoft.Json.JsonProperty("user_items")]
    public virtual List<UserItemLargeData> userItems { get { return _userItems; } set { _userItems = value; } }

    private List<UserGameItemLargeData> _userGameItems;
    [Newtonsoft.Json.JsonProperty("user_game_items")]
    public virtual List<UserGameItemLargeData> userGameItems { get { return _userGameItems; } set { _userGameItems = value; } }

    private List<UserGiftLargeData> _overflowUserGifts;
    [Newtonsoft.Json.JsonProperty("overflow_user_gifts")]
    public virtual List<UserGiftLargeData> overflowUserGifts { get { return _overflowUserGifts; } set { _overflowUserGifts = value; } }

}
}
