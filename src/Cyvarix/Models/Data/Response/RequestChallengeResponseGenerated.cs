/*
 * Maps the request-challenge response to a single string from the "challenge" JSON key, which is
 * null if absent.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class RequestChallengeResponseGenerated : AbstractEntity, RequestChallengeResponseEntity
{
    private string _challenge;
    [Newtonsoft.Json.JsonProperty("challenge")]
    public virtual string challenge { get { return _challenge; } set { _challenge = value; } }

}
}
