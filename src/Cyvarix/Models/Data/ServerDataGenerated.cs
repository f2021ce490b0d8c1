/*
 * Abstract record of a server entry with an id and a url string, both taken from JSON. A missing
 * url stays null.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public abstract class ServerDataGenerated : AbstractEntity, IdentifiableEntity, ServerDataEntity {
        [JsonProperty("id")]
        public virtual int id { get { return _id; } set { _id = value; } }
        int _id;

        [JsonProperty("url")]
        public virtual string url { get { return _url; } set { _url = value; } }
        string _url;

        public ServerDataGenerated() {}
    }
}
