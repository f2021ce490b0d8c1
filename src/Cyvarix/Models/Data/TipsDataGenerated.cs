/*
 * Abstract base for a tip with a title and a body string, mapped from the title and body JSON
 * keys; either one stays null when its key is absent.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TipsDataGenerated
 : AbstractEntity
, TipsDataEntity
{
    private string _title;
    [JsonProperty("title")]
    virtual public string title
    {
        get {
            return _title;
        }
        set {
            _title = value;
        }
    }
    private string _body;
    [JsonProperty("body")]
    virtual public string body
    {
        get {
            return _body;
        }
        set {
            _body = value;
        }
    }
}
}
