/*
 * Maps the pre-signup response: an optional redirect server id, a registration flag and a token
 * string. It also implements ServerRedirectorEntity.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PreSignupResponseGenerated : AbstractEntity, PreSignupResponseEntity, ServerRedirectorEntity
{
    /// <summary>
    /// Nullable, so null means no redirect value was sent.
    /// </summary>
    private int? _redirectServerId;
    [Newtonsoft.Json.JsonProperty("redirect_server_id")]
    public virtual int? redirectServerId { get { return _redirectServerId; } set { _redirectServerId = value; } }

    private bool _isRegistered;
    /// <summary>
    /// Read through BoolConverter; a missing key leaves false.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("is_registered")]
    [Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
    public virtual bool isRegistered { get { return _isRegistered; } set { _isRegistered = value; } }

    private string _token;
    [Newtonsoft.Json.JsonProperty("token")]
    public virtual string token { get { return _token; } set { _token = value; } }

}
}
