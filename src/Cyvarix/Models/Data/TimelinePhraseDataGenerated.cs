/*
 * Abstract base for one timeline phrase row, holding an int id, a sort order and the phrase text
 * mapped from id, sort_order and phrase.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TimelinePhraseDataGenerated
 : AbstractEntity
, IdentifiableEntity
, SortableEntity
, TimelinePhraseDataEntity
{
    private int _id;
    [JsonProperty("id")]
    virtual public int id
    {
        get {
            return _id;
        }
        set {
            _id = value;
        }
    }
    private int _sortOrder;
    /// <summary>
    /// sortOrder defaults to 0 when sort_order is absent, which ties it with any other row left at
    /// 0.
    /// </summary>
    [JsonProperty("sort_order")]
    virtual public int sortOrder
    {
        get {
            return _sortOrder;
        }
        set {
            _sortOrder = value;
        }
    }
    private string _phrase;
    [JsonProperty("phrase")]
    virtual public string phrase
    {
        get {
            return _phrase;
        }
        set {
            _phrase = value;
        }
    }
}
}
