/*
 * Maps the get-card practice response to a single user item read from "user_item", which is null
 * when that key is absent.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeGetCardResponseGenerated : AbstractEntity, PracticeGetCardResponseEntity
{
    private UserItemLargeData _userItem;
    [Newtonsoft.Json.JsonProperty("user_item")]
    public virtual UserItemLargeData userItem { get { return _userItem; } set { _userItem = value; } }

}
}
