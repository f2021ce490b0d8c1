/*
 * Maps the practice start response: the current physical value, the time it was last updated, and
 * the coin balance.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticeStartResponseGenerated : AbstractEntity, PracticeStartResponseEntity
{
    private int _currentPhysical;
    [Newtonsoft.Json.JsonProperty("current_physical")]
    public virtual int currentPhysical { get { return _currentPhysical; } set { _currentPhysical = value; } }

    private DateTime _physicalUpdatedAt;
    [Newtonsoft.Json.JsonProperty("physical_updated_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime physicalUpdatedAt { get { return _physicalUpdatedAt; } set { _physicalUpdatedAt = value; } }

    /// <summary>
    /// Unlike the nullable coin in the practice complete response, this int becomes 0 when "coin"
    /// is absent.
    /// </summary>
    private int _coin;
    [Newtonsoft.Json.JsonProperty("coin")]
    public virtual int coin { get { return _coin; } set { _coin = value; } }

}
}
