/*
 * Maps the practice game-over response, which carries only a list of user items; an absent
 * "user_items" key leaves the list null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeGameoverResponseGenerated : AbstractEntity, PracticeGameoverResponseEntity
{
    private List<UserItemLargeData> _userItems;
    [Newtonsoft.Json.JsonProperty("user_items")]
    public virtual List<UserItemLargeData> userItems { get { return _userItems; } set { _userItems = value; } }

}
}
