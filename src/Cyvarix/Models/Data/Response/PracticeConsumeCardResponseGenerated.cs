/*
 * Maps a practice card-consume response into an updated user item and an untyped card result.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeConsumeCardResponseGenerated : AbstractEntity, PracticeConsumeCardResponseEntity
{
    private UserItemLargeData _userItem;
    [Newtonsoft.Json.JsonProperty("user_item")]
    public virtual UserItemLargeData userItem { get { return _userItem; } set { _userItem = value; } }

    /// <summary>
    /// Typed as object, so Json.NET keeps a nested JSON object here as a JObject.
    /// </summary>
    private object _cardResult;
    [Newtonsoft.Json.JsonProperty("card_result")]
    public virtual object cardResult { get { return _cardResult; } set { _cardResult = value; } }

}
}
