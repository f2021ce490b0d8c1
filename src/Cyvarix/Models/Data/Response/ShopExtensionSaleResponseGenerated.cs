/*
 * Maps the extension sale response to the coin balance after the sale and an overflow message
 * string.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ShopExtensionSaleResponseGenerated : AbstractEntity, ShopExtensionSaleResponseEntity
{
    private int _afterCoin;
    [Newtonsoft.Json.JsonProperty("after_coin")]
    public virtual int afterCoin { get { return _afterCoin; } set { _afterCoin = value; } }

    /// <summary>
    /// Null if "overflow_message" is absent.
    /// </summary>
    private string _overflowMessage;
    [Newtonsoft.Json.JsonProperty("overflow_message")]
    public virtual string overflowMessage { get { return _overflowMessage; } set { _overflowMessage = value; } }

}
}
