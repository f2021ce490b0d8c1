/*
 * Maps the gold exchange shop response: the gold and coin balances after the exchange, plus an
 * overflow message.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ShopExchangeGoldResponseGenerated : AbstractEntity, ShopExchangeGoldResponseEntity
{
    /// <summary>
    /// Both balances are plain ints, so a missing key reads as 0.
    /// </summary>
    private int _afterGold;
    [Newtonsoft.Json.JsonProperty("after_gold")]
    public virtual int afterGold { get { return _afterGold; } set { _afterGold = value; } }

    private int _afterCoin;
    [Newtonsoft.Json.JsonProperty("after_coin")]
    public virtual int afterCoin { get { return _afterCoin; } set { _afterCoin = value; } }

    /// <summary>
    /// Null when the key is absent.
    /// </summary>
    private string _overflowMessage;
    [Newtonsoft.Json.JsonProperty("overflow_message")]
    public virtual string overflowMessage { get { return _overflowMessage; } set { _overflowMessage = value; } }

}
}
