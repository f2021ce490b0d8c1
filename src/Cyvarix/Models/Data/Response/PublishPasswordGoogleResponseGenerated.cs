/*
 * Maps the publish-password response to one string read from the "password" JSON key, which is
 * null if absent.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PublishPasswordGoogleResponseGenerated : AbstractEntity, PublishPasswordGoogleResponseEntity
{
    private string _password;
    [Newtonsoft.Json.JsonProperty("password")]
    public virtual string password { get { return _password; } set { _password = value; } }

}
}
